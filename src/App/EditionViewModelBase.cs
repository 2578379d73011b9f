/*
 * Gives view models read-only edition and trial flags by passing each getter straight through to
 * LicenseSettings, so derived classes share one source of license state and keep none of their
 * own.
 */
using FileConverter.Enums;
namespace App
{
    public class EditionViewModelBase : ObservableObject
    {
        public EditionViewModelBase()
        {
        }
        /// <summary>
        /// None of these properties has a setter or raises a notification in this class; each read
        /// queries LicenseSettings afresh.
        /// </summary>
        public EnumEdition Edition
        {
            get
            {
                return LicenseSettings.LicensedEdition;
            }
        }
        public bool IsDemo
        {
            get
            {
                return LicenseSettings.IsTrialEdition;
            }
        }
        public bool IsLicensed
        {
            get
            {
                return LicenseSettings.IsAboveBasicEdition;
            }
        }
        public bool IsStandardEdition
        {
            get
            {
                return LicenseSettings.IsStandardEdition;
            }
        }
        public bool IsProEdition
        {
            get
            {
                return LicenseSettings.IsProfessionalEdition;
            }
        }
        public bool IsEnterpriseEdition
        {
            get
            {
                return LicenseSettings.IsEnterpriseEdition;
            }
        }
        public int MaxDemoExportFileLimit
        {
            get
            {
                return LicenseSettings.MaxDemoExportFileLimit;
            }
        }
    }
}
