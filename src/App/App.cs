#pragma warning disable 1591

using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using _4n6;
using _4n6UI;

namespace App 
{
    public sealed class App2 : Application
    {
        private bool _contentLoaded;

        protected override void OnStartup(StartupEventArgs e)
        {
            ApplicationData.ProductType = (ProductType)ConfigData.GetInt(0);
            ApplicationData.ProductCode = Strings.Get(1);
            ImageLog.g_UniqueID = ApplicationData.VersionIndex;
            ActiveSleuthkit.Project.TEMPORARY = ApplicationData.ActiveSleuthkit_Project_TEMPORARY;
            ActiveSleuthkit.Project.OUTPUT = ApplicationData.ActiveSleuthkit_Project_OUTPUT;
            ANALYZER4N6.BinFileImportSchedulingThreadWorker.BINTIMEOUT = ApplicationData.BINTIMEOUT;
            ApplicationData.ProductTitle = Strings.Get(8);
            string[] strLicense = new string[ConfigData.GetInt(4)];
            strLicense[ConfigData.GetInt(8)] = System.Windows.Forms.Application.CompanyName;
            strLicense[ConfigData.GetInt(12)] = Strings.Get(59);
            strLicense[ConfigData.GetInt(16)] = System.Windows.Forms.Application.ProductName;
            strLicense[ConfigData.GetInt(20)] = Strings.Get(62);
            strLicense[ConfigData.GetInt(24)] = System.Windows.Forms.Application.CompanyName;
            strLicense[ConfigData.GetInt(28)] = Strings.Get(95);
            Global.ClsLicense.SetupLicense(string.Join("", strLicense));
            Global.ClsUtility.SetPath(Path.Combine(Environment.GetFolderPath((Environment.SpecialFolder)ConfigData.GetInt(32)), System.Windows.Forms.Application.CompanyName, System.Windows.Forms.Application.ProductName));
            Global.ClsUtility.SetLogDBPath(Path.Combine(Global.ClsUtility.GetPath(), Strings.Get(104)));
            Global.ClsUtility.SetViewerDBPath(Path.Combine(Global.ClsUtility.GetPath(), Strings.Get(137)));

            if (!Directory.Exists(Global.ClsUtility.GetLogDBPath()))
            {
                Global.ClsUtility.CreateDirectory(Global.ClsUtility.GetLogDBPath(), "");
            }
            if (!Directory.Exists(Global.ClsUtility.GetViewerDBPath()))
            {
                Global.ClsUtility.CreateDirectory(Global.ClsUtility.GetViewerDBPath(), "");
            }

            GlobalProcessWindow.ParentCallback(this, e);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = ConfigData.GetInt(36) != 0;
            this.StartupUri = new System.Uri(Strings.Get(170), System.UriKind.Relative);
            System.Uri resourceLocater = new System.Uri(Strings.Get(201), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.STAThreadAttribute()]
        public static void Main()
        {
            NativeMethods.CheckDebugger();
            App2 app = new App2();
            app.InitializeComponent();
            app.Run();
        }
    }

    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str) { }
    }

    public sealed class MainWindow : Window, System.Windows.Markup.IComponentConnector
    {
        internal StackPanel ContentPanel;
        private bool _contentLoaded;

        public MainWindow()
        {
            this.InitializeComponent();
            this.VM = new MainViewModel();
            this.DataContext = this.VM;
            this.VM.ActionOpenRegisterWindow = OpenInputWindow;
            this.VM.ActionOpenAboutWindow = OpenConfirmWindow;
            this.VM.Initialize();
        }

        public MainViewModel VM { get; set; }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = ConfigData.GetInt(48) != 0;
            System.Uri resourceLocater = new System.Uri(Strings.Get(270), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            if (connectionId == ConfigData.GetInt(56))
            {
                this.ContentPanel = ((System.Windows.Controls.StackPanel)(target));
                return;
            }
            _contentLoaded = ConfigData.GetInt(60) != 0;
        }

        private void OpenInputWindow()
        {
            InputWindow dialog = new InputWindow();
            dialog.Owner = this;
            dialog.ShowDialog();
        }

        private void OpenConfirmWindow()
        {
            ConfirmWindow dialog = new ConfirmWindow();
            dialog.Owner = this;
            dialog.ShowDialog();
        }
    }

    public sealed class ToolbarView : UserControl, System.Windows.Markup.IComponentConnector
    {
        internal System.Windows.FrameworkElement RootElement;
        private bool _contentLoaded;

        public ToolbarView()
        {
            this.InitializeComponent();
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = ConfigData.GetInt(64) != 0;
            System.Uri resourceLocater = new System.Uri(Strings.Get(418), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            if (connectionId == ConfigData.GetInt(72))
            {
                this.RootElement = ((System.Windows.FrameworkElement)(target));
                return;
            }
            _contentLoaded = ConfigData.GetInt(76) != 0;
        }
    }

    public sealed class ConfirmWindow : Window, System.Windows.Markup.IComponentConnector
    {
        private bool _contentLoaded;

        public ConfirmWindow()
        {
            this.InitializeComponent();
            this.VM = new LinkViewModel();
            this.DataContext = this.VM;
        }

        public LinkViewModel VM { get; set; }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = ConfigData.GetInt(80) != 0;
            System.Uri resourceLocater = new System.Uri(Strings.Get(521), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            _contentLoaded = ConfigData.GetInt(88) != 0;
        }
    }

    public sealed class InputWindow : Window, System.Windows.Markup.IComponentConnector
    {
        internal System.Windows.Controls.TextBox InputTextBox;

        private bool _contentLoaded;

        public InputWindow()
        {
            this.InitializeComponent();
            this.VM = new LicenseViewModel();
            this.DataContext = this.VM;
            this.VM.CloseAction = Close;
            this.VM.Initialize();
        }

        public LicenseViewModel VM { get; set; }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = ConfigData.GetInt(92) != 0;
            System.Uri resourceLocater = new System.Uri(Strings.Get(634), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            if (connectionId == ConfigData.GetInt(100))
            {
                this.InputTextBox = ((System.Windows.Controls.TextBox)(target));
                return;
            }
            _contentLoaded = ConfigData.GetInt(104) != 0;
        }
    }

    public sealed class FileListView : UserControl, System.Windows.Markup.IComponentConnector
    {
        private bool _contentLoaded;

        public FileListView()
        {
            this.InitializeComponent();
        }
        public ExportDocumentViewModel VM
        {
            get { return this.DataContext as ExportDocumentViewModel; }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = ConfigData.GetInt(108) != 0;
            System.Uri resourceLocater = new System.Uri(Strings.Get(753), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            _contentLoaded = ConfigData.GetInt(116) != 0;
        }
    }

    public sealed class PreviewView : UserControl, System.Windows.Markup.IComponentConnector
    {
        private bool _contentLoaded;

        public PreviewView()
        {
            this.InitializeComponent();
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = ConfigData.GetInt(120) != 0;
            System.Uri resourceLocater = new System.Uri(Strings.Get(878), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            _contentLoaded = ConfigData.GetInt(128) != 0;
        }
    }

    public sealed class ProgressView : UserControl, System.Windows.Markup.IComponentConnector
    {
        private bool _contentLoaded;

        public ProgressView()
        {
            this.InitializeComponent();
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = ConfigData.GetInt(132) != 0;
            System.Uri resourceLocater = new System.Uri(Strings.Get(1012), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            _contentLoaded = ConfigData.GetInt(140) != 0;
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    internal sealed class Resources2
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources2()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager(Strings.Get(353), typeof(Resources2).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        internal static string LicenseSalt
        {
            get
            {
                return ResourceManager.GetString(Strings.Get(362), resourceCulture);
            }
        }
        
        internal static string LicenseSignature
        {
            get
            {
                return ResourceManager.GetString(Strings.Get(385), resourceCulture);
            }
        }
    }

    #region Embedded Assemblies
    internal sealed partial class AssemblyLoader
    {
        private static readonly System.Reflection.Assembly me;

        static AssemblyLoader()
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.AssemblyResolve += new System.ResolveEventHandler(AssemblyLoader.CurrentDomain_AssemblyResolve);

            currentDomain.ReflectionOnlyAssemblyResolve += new ResolveEventHandler(CurrentDomain_ReflectionOnlyAssemblyResolve);

            System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            string assemblyName = GetAssemblyName(executingAssembly);
            me = System.Reflection.Assembly.Load(assemblyName);
        }
    }
    #endregion
}

namespace FileConverter.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        public Settings()
        {
        }

        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("")]
        public string DeviceTreePathType
        {
            get { return ((string)(this["DeviceTreePathType"])); }
            set { this["DeviceTreePathType"] = value; }
        }
    }
}
