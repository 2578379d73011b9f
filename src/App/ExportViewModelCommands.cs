/*
 * Runs an export on a worker task: it walks the checked folders and renders each document into
 * that folder's output path. It publishes counts and errors as it goes and the folder and file
 * lists when it ends. The UI steers it only through the IsPauseRequested and IsStopRequested
 * flags, which the worker polls. ResumeProcessing and CloseProcessing set those flags from
 * outside.
 */
using Rendering;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
namespace App
{
    public partial class ExportViewModel
    {
        /// <summary>
        /// Exports the documents of every checked folder off the UI thread. A document that fails
        /// is logged and the export goes on; without a licence at most MaxDemoExportFileLimit
        /// documents are exported.
        /// </summary>
        public void StartExport()
        {
            // These are reset on the calling thread before the task starts, so a view bound to
            // them shows the new run at once.
            IsExportProcessing = true;
            ExportedFileCount = 0;
            ErrorCount = 0;
            ErrorLogs = string.Empty;
            Task.Run(() =>
            {
                // Only successful documents count toward the limit. For example, with a limit of
                // 5, the inner loop breaks after the fifth success, that folder is still added,
                // and the next outer pass stops.
                int limit = IsLicensed ? int.MaxValue : MaxDemoExportFileLimit;
                // Built locally and assigned only at the end, so ExportedFolders and ExportedFiles
                // change once per run.
                List<Folder> folders = new List<Folder>();
                List<string> files = new List<string>();
                foreach (Folder folder in ItemQueries.LoadCheckedFolders())
                {
                    if (IsStopRequested || ExportedFileCount >= limit) { break; }
                    // CurrentFolderExportPath is read below only after CurrentExportFolder names
                    // this folder.
                    CurrentExportFolder = folder;
                    if (IsDeleteOldFolder && Directory.Exists(CurrentFolderExportPath))
                    {
                        // Deletes the old output recursively, so files left from an earlier run of
                        // this folder are lost.
                        Directory.Delete(CurrentFolderExportPath, true);
                    }
                    Directory.CreateDirectory(CurrentFolderExportPath);
                    foreach (string document in folder.Files)
                    {
                        // Polls every 200 ms while paused. A stop request also ends the wait, so a
                        // stop during a pause does not hang.
                        while (IsPauseRequested && !IsStopRequested)
                        {
                            IsExportPaused = true;
                            Thread.Sleep(200);
                        }
                        IsExportPaused = false;
                        if (IsStopRequested || ExportedFileCount >= limit) { break; }
                        try
                        {
                            files.AddRange(DocumentRenderer.Export(document, ExportType, CurrentFolderExportPath));
                            ExportedFileCount++;
                        }
                        catch (Exception ex)
                        {
                            // A failing document is logged and counted, and the loop moves on to
                            // the next one.
                            ErrorLogs += document + ": " + ex.Message + Environment.NewLine;
                            ErrorCount++;
                        }
                    }
                    // Added even when the inner loop broke part way through its documents.
                    folders.Add(folder);
                }
                ExportedFolders = folders;
                ExportedFiles = files;
                IsExportProcessing = false;
                // A stopped run clears IsExportProcessing but never sets the success flag or opens
                // the folder.
                if (!IsStopRequested)
                {
                    IsExportSuccessfullyCompleted = true;
                    if (IsOpenFolderAfterExport) { ExportHelper.OpenExportedFolder(); }
                }
            });
        }
        public void ResumeProcessing()
        {
            // The worker notices this within one 200 ms poll.
            IsPauseRequested = false;
        }
        /// <summary>
        /// Asks a running export to stop and leaves the export screen.
        /// </summary>
        public void CloseProcessing()
        {
            // The stop flag is set only while an export runs, and the screen closes either way.
            if (IsExportProcessing) { IsStopRequested = true; }
            CloseAction?.Invoke();
        }
        int GetSelectedFileCount(Folder folder)
        {
            return folder.FileCount;
        }
    }
}
