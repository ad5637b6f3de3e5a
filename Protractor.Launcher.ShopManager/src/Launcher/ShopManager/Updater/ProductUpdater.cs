/*
 * Brings a product folder in line with a package manifest. Update runs the phases in order:
 * VerifyInstallation hashes every listed file under the target, repairing it from the reference
 * folder when possible and otherwise recording the file and its package; DownloadPackages fetches
 * each recorded package from the manifest's URLs into temporary files; ProcessDownloadedPackages
 * unzips only the recorded files into place; then Manifest.xml is written. A failing phase sets
 * ReturnCode, reports to the optional Logger and ProgressForm and returns false, and
 * _currentProgress carries the running percentage from phase to phase. Manifest and TargetPath
 * must be set before Update runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Protractor.Common.Toolkit.Application;
using Protractor.AutoUpdater.Shared;
using System.Net;
using Protractor.Shared20.Management;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.GZip;
using System.Security.Cryptography;

namespace Protractor.Launcher.ShopManager.Updater
{
    class ProductUpdater
    {
        private delegate void UpdateDelegate();
        
        /// <summary>
        /// Percentage already reached by finished phases. Each phase reports _currentProgress plus
        /// its own share, and Update adds that phase's full weight only after it succeeds.
        /// </summary>
        private int _currentProgress;
        /// <summary>
        /// Phase weights in percent add up to 10 + 79 + 10 = 99, so after processing the bar stands
        /// at 99; the value 100 is set directly once the manifest has been saved.
        /// </summary>
        const decimal weightScanning = 10M;
        const decimal weightDownloading = 79.0M;
        const decimal weightProcessing = 10M;


        /// <summary>
        /// Bytes of packages already fetched, counted by their declared FileSize rather than by
        /// bytes actually received. Its ratio to _totalBytesToDownload scales weightDownloading.
        /// </summary>
        long _currentBytesDownloaded;
        long _totalBytesToDownload;

        /// <summary>
        /// Optional. When null, no progress is reported and DownloadPackages uses the plain
        /// DownloadFile call instead of the async call with a progress handler.
        /// </summary>
        public UpdateProgressForm ProgressForm
        {
            get;
            set;
        } = null;

        /// <summary>
        /// Optional folder holding known-good copies. A file found there that passes the manifest
        /// hash is copied into the target instead of being downloaded.
        /// </summary>
        public string ReferencePath
        {
            get;
            set;
        } = string.Empty;

        public string TargetPath
        {
            get;
            set;
        } = string.Empty;

        public PackageManifest Manifest
        {
            get;
            set;
        } = null;

        public FileLogger Logger
        {
            get;
            set;
        } = null;

        /// <summary>
        /// Set by whichever phase fails, or to OK at the very end of Update. It is not reset when a
        /// run starts, so it holds the previous value until the new run ends.
        /// </summary>
        public int ReturnCode
        {
            get;
            private set;
        }

        #region Constructor(s)
        public ProductUpdater()
        {
        }

        #endregion

        #region Methods(s)
        /// <summary>
        /// Runs Update on a thread-pool thread through the delegate and returns at once. Nothing
        /// waits for it or ends the call, so the caller learns the outcome from ProgressForm
        /// updates or ReturnCode.
        /// </summary>
        public void BeginUpdate()
        {
            UpdateDelegate updateDelegate = new UpdateDelegate(this.Update);
            updateDelegate.BeginInvoke(null, null);
        }

        public void Update()
        {
            string message = string.Empty;
            _currentProgress = 0;

            // Relative paths are resolved against the current directory. ReferencePath stays empty
            // when not set, which turns off the reference-copy step in VerifyInstallation.
            string targetFullPath = System.IO.Path.GetFullPath(this.TargetPath);

            string referenceFullPath = string.Empty;
            if (!string.IsNullOrEmpty(this.ReferencePath))
                referenceFullPath = System.IO.Path.GetFullPath(this.ReferencePath);

            Packages packagesRequired;
            PackageFiles missingPackageFiles;

            // Check validity of the current installation...
            _currentProgress = 0;
            // On false, VerifyInstallation has already set ReturnCode and reported the error, so
            // Update just stops. On true, both out lists may be empty, and then the download and
            // extraction loops do nothing.
            if (!VerifyInstallation(targetFullPath, referenceFullPath, out packagesRequired, out missingPackageFiles))
            {
                return;
            }
            _currentProgress += Convert.ToInt32(weightScanning);


            // Calculate the amount of data that need to be downloaded...
            _totalBytesToDownload = 0;
            // The total must be known before downloading because both the per-package progress and
            // the DownloadProgressChanged handler divide by it. For example, packages of 300 and
            // 700 bytes give 1000.
            foreach (Package currentPackage in packagesRequired.ItemCollection)
            {
                _totalBytesToDownload += currentPackage.FileSize;
            }

            // Download the package(s)...
            if (Logger != null)
            {
                Logger.WriteLine("{0} package(s) needs to be downloaded for a total of {1} bytes...", packagesRequired.ItemCollection.Count, _totalBytesToDownload);
                Logger.WriteLine();
                Logger.Flush();
            }

            if (!DownloadPackages(packagesRequired))
            {
                return;
            }
            _currentProgress += Convert.ToInt32(weightDownloading);

            // Extract downloaded package(s)...
            if (Logger != null)
            {
                Logger.WriteLine();
                Logger.Flush();
            }

            // Extraction removes each file it writes from missingPackageFiles, so what remains
            // afterwards are files that no downloaded archive supplied.
            if (!ProcessDownloadedPackages(targetFullPath, packagesRequired, missingPackageFiles))
            {
                return;
            }
            // ProcessDownloadedPackages already tries to delete each package file in its finally
            // block. This pass repeats the deletes for every package and ignores failures.
            CleanupDownloadedPackages(packagesRequired);
            _currentProgress += Convert.ToInt32(weightProcessing);

            // Check for missing file...
            if (Logger != null)
            {
                Logger.Flush();
            }

            // Anything still listed was absent from its package archive, or its entry name did not
            // match. The run then ends with DownloadError, and Manifest.xml is not written.
            if (missingPackageFiles.ItemCollection.Count > 0)
            {
                foreach (PackageFile missingPackageFile in missingPackageFiles.ItemCollection)
                {
                    if (Logger != null)
                    {
                        Logger.WriteLine("Missing File: {0}", missingPackageFile.FilePath);
                    }
                }
                if (Logger != null)
                {
                    Logger.Flush();
                }

                if (this.ProgressForm != null)
                {
                    this.ProgressForm.UpdateProgress("Download package failed...", _currentProgress, false, ReturnCodes.DownloadError);
                }
                this.ReturnCode = ReturnCodes.DownloadError;
                return;
            }

            // Save the manifest...
            try
            {
                // Reached only after every listed file matched or was replaced. FileMode.Create
                // overwrites any earlier Manifest.xml in the target folder.
                using (System.IO.FileStream fs = new System.IO.FileStream(System.IO.Path.Combine(targetFullPath, "Manifest.xml"), System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    this.Manifest.SerializeXml(fs, true);
                }
            }
            catch (Exception ex)
            {
                message = "Manifest file cannot be written!";

                if (Logger != null)
                {
                    Logger.WriteLine(message);
                    Logger.WriteLine(string.Format("Exception: {0}\n{1}", ex.Message, ex.StackTrace));
                }

                if (ProgressForm != null)
                {
                    ProgressForm.UpdateProgress(message, _currentProgress, false, ReturnCodes.IOError);
                }

                this.ReturnCode = ReturnCodes.IOError;
                return;
            }



            _currentProgress = 100;
            if (Logger != null)
            {
                Logger.WriteLine("Update completed...");
                Logger.WriteLine();
                Logger.Flush();
            }

            if (ProgressForm != null)
            {
                // This is the only place the form is told the run succeeded (true) with 100
                // percent.
                ProgressForm.UpdateProgress("Update completed...", _currentProgress, true, ReturnCodes.OK);
            }

            this.ReturnCode = ReturnCodes.OK;
        }

        /// <summary>
        /// Returns false only when a file path resolves outside targetPath or a reference copy
        /// cannot be put in place. A true result with empty lists means every file already matches
        /// its hash. Files repaired from referencePath end up in neither list.
        /// </summary>
        public bool VerifyInstallation(string targetPath, string referencePath, out Packages packagesToDownload, out PackageFiles packageFilesMissing)
        {
            string message = string.Empty;
            // New lists are built on each call, so results from an earlier run never carry over.
            packagesToDownload = new Packages();
            packageFilesMissing = new PackageFiles();

            // Check for missing file(s)...
            for (int currentPackageIndex = 0; currentPackageIndex < this.Manifest.Packages.ItemCollection.Count; currentPackageIndex++)
            {
                Package currentPackage = this.Manifest.Packages.ItemCollection[currentPackageIndex];
                message = string.Format("Validating package '{0}'...", currentPackage.Name);
                if (Logger != null)
                {
                    Logger.WriteLine(message);
                }

                if (ProgressForm != null)
                {
                    // Progress grows with the package index. With 4 packages and weightScanning 10
                    // the steps are 10*1/4=2.5→2 (Convert.ToInt32 rounds halves to even), then 5,
                    // then 7.5→8, then 10.
                    int progressTemp = Convert.ToInt32(weightScanning * (currentPackageIndex + 1) / this.Manifest.Packages.ItemCollection.Count);
                    ProgressForm.UpdateProgress(message, _currentProgress + progressTemp, false, ReturnCodes.OK);
                }

                foreach (PackageFile packageFile in currentPackage.Files.ItemCollection)
                {
                    // Null means the manifest path resolves outside targetPath, for example
                    // through a leading ..; that aborts the whole check with IOError.
                    string currentFilePath = GetPathInFolder(targetPath, packageFile.FilePath);
                    if (currentFilePath == null)
                    {
                        message = string.Format("File path '{0}' of package '{1}' is invalid!", packageFile.FilePath, currentPackage.Name);

                        if (Logger != null)
                        {
                            Logger.WriteLine(message);
                            Logger.Flush();
                        }

                        if (ProgressForm != null)
                        {
                            ProgressForm.UpdateProgress(message, _currentProgress, false, ReturnCodes.IOError);
                        }

                        this.ReturnCode = ReturnCodes.IOError;
                        return false;
                    }

                    // A file needs work when it is absent or its content fails the hash in its
                    // manifest entry. The short-circuit skips hashing when the file does not
                    // exist.
                    if (!System.IO.File.Exists(currentFilePath) || !packageFile.VerifyFileHash(currentFilePath))
                    {
                        // Check if a reference path has been set...
                        if (!string.IsNullOrEmpty(referencePath))
                        {
                            // Search for the files to the reference path
                            string referenceFilePath = GetPathInFolder(referencePath, packageFile.FilePath);
                            // The reference copy is used only if it also resolves inside
                            // referencePath, exists and passes the same hash. A stale reference
                            // file therefore falls through to the download lists.
                            if (referenceFilePath != null && System.IO.File.Exists(referenceFilePath) && packageFile.VerifyFileHash(referenceFilePath))
                            {
                                // File found...
                                try
                                {
                                    // ReplaceFile keeps the current target as a .backup until the
                                    // copy succeeds. Any exception here stops verification with
                                    // IOError.
                                    this.ReplaceFile(referenceFilePath, currentFilePath);
                                }
                                catch (Exception ex)
                                {
                                    message = string.Format("File '{0}' is locked and cannot be updated!", currentFilePath);

                                    if (Logger != null)
                                    {
                                        Logger.WriteLine(message);
                                        Logger.WriteLine(string.Format("Exception: {0}\n{1}", ex.Message, ex.StackTrace));
                                    }

                                    if (ProgressForm != null)
                                    {
                                        ProgressForm.UpdateProgress(message, _currentProgress, false, ReturnCodes.IOError);
                                    }

                                    this.ReturnCode = ReturnCodes.IOError;
                                    return false;
                                }

                                if (Logger != null)
                                {
                                    Logger.WriteLine("Copy file from {0} to {1}...", referenceFilePath, currentFilePath);
                                }
                                // Skipping the list additions means a package whose bad files were
                                // all repaired from the reference folder is never downloaded.
                                continue;
                            }
                        }

                        // The Contains checks keep each entry single: a package with several bad
                        // files is added once, and each file once.
                        if (!packagesToDownload.ItemCollection.Contains(currentPackage))
                        {
                            packagesToDownload.ItemCollection.Add(currentPackage);
                        }

                        if (!packageFilesMissing.ItemCollection.Contains(packageFile))
                        {
                            packageFilesMissing.ItemCollection.Add(packageFile);
                        }

                        // This only chooses the log wording; missing and wrong-hash files are
                        // handled the same way.
                        if (!System.IO.File.Exists(currentFilePath))
                        {
                            if (Logger != null)
                            {
                                Logger.WriteLine("File {0} is missing...", packageFile.FilePath);
                            }
                        }
                        else
                        {
                            if (Logger != null)
                            {
                                Logger.WriteLine("File {0} is invalid...", packageFile.FilePath);
                            }
                        }
                    }
                }

                if (Logger != null)
                {
                    Logger.WriteLine();
                    Logger.Flush();
                }
            }

            return true;
        }

        /// <summary>
        /// Fetches each package by trying the manifest download URLs in order until one yields a
        /// file whose hash matches. The first package that no URL supplies aborts the run with
        /// DownloadError, after the temp files of all packages are deleted.
        /// </summary>
        bool DownloadPackages(Packages packagesToDownload)
        {
            string message = string.Empty;
            _currentBytesDownloaded = 0;

            foreach (Package currentPackage in packagesToDownload.ItemCollection)
            {
                message = string.Format("Downloading package '{0}'...", currentPackage.Name);

                if (Logger != null)
                {
                    Logger.WriteLine(message);
                    Logger.Flush();
                }

                if (ProgressForm != null)
                {
                    // Before each package, progress reflects whole packages finished so far. For
                    // example, 300 of 1000 bytes done gives 79*300/1000=23.7→24 on top of
                    // _currentProgress.
                    int progressTemp = Convert.ToInt32(weightDownloading * _currentBytesDownloaded / _totalBytesToDownload);
                    ProgressForm.UpdateProgress(message, _currentProgress + progressTemp, false, ReturnCodes.OK);
                }

                // Cleared so that the check after the URL loop sees only a file obtained in this
                // pass.
                currentPackage.LocalFilePath = string.Empty;

                foreach (string currentDownloadUrl in this.Manifest.DownloadUrls.ItemCollection)
                {
                    string downloadUrl = currentDownloadUrl;
                    // A base such as files gets a slash before the package FileName, giving
                    // files/Core.zip; a base already ending in a slash is not doubled.
                    if (!downloadUrl.EndsWith("/"))
                    {
                        downloadUrl += "/";
                    }
                    downloadUrl += currentPackage.FileName;

                    // Each attempt gets its own new temporary file, which becomes the package's
                    // LocalFilePath if the attempt succeeds.
                    string localTempFilePath = System.IO.Path.GetTempFileName();

                    if (Logger != null)
                    {
                        Logger.WriteLine(string.Format("Downloading file from '{0}' to '{1}'...", downloadUrl, localTempFilePath));
                        Logger.Flush();
                    }

                    try
                    {
                        Downloader fileDownloader = new Downloader();
                        // The async call with the progress handler is used only when there is a
                        // form to update. Either way, the Error property is read right after the
                        // call.
                        if (ProgressForm != null)
                        {
                            fileDownloader.DownloadProgressChanged += new DownloadProgressChangedEventHandler(Downloader_DownloadProgressChanged);
                            fileDownloader.DownloadFileAsync(new Uri(downloadUrl), localTempFilePath);
                        }
                        else
                        {
                            fileDownloader.DownloadFile(new Uri(downloadUrl), localTempFilePath);
                        }

                        // A failure can show up in Error or as an exception caught below. Both
                        // paths go to the next URL on HTTP 404 and log other failures. Because of
                        // the else-if, a non-404 HTTP error goes straight to cleanup without a log
                        // line.
                        if (fileDownloader.Error != null)
                        {
                            if (fileDownloader.Error is WebException && ((WebException)fileDownloader.Error).Response is HttpWebResponse)
                            {
                                if (((HttpWebResponse)((WebException)fileDownloader.Error).Response).StatusCode == HttpStatusCode.NotFound)
                                {
                                    if (Logger != null)
                                    {
                                        Logger.WriteLine(string.Format("Packaged '{0}' not found on the server... Continue...", currentPackage.Name));
                                    }
                                    continue;
                                }
                            }
                            else if (Logger != null)
                            {
                                Logger.WriteLine(string.Format("Packaged '{0}' failed to download...", currentPackage.Name));
                                Logger.WriteLine(string.Format("Exception: {0}\n{1}", fileDownloader.Error.Message, fileDownloader.Error.StackTrace));
                            }

                            // Cleanup and try next download location...
                            try
                            {
                                System.IO.File.Delete(localTempFilePath);
                            }
                            catch { }
                            continue;
                        }
                        else
                        {
                            // A download that completes but fails the package hash is dropped, and
                            // the next URL is tried.
                            if (!currentPackage.VerifyFileHash(localTempFilePath))
                            {
                                if (Logger != null)
                                {
                                    Logger.WriteLine(string.Format("Package '{0}' hash check failed ...", localTempFilePath));
                                }
                                continue;
                            }

                            // This is the only place LocalFilePath becomes non-empty. Breaking
                            // here stops further URLs.
                            currentPackage.LocalFilePath = localTempFilePath;
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        if (ex is WebException && ((WebException)ex).Response is HttpWebResponse)
                        {
                            if (((HttpWebResponse)((WebException)ex).Response).StatusCode == HttpStatusCode.NotFound)
                            {
                                if (Logger != null)
                                {
                                    Logger.WriteLine(string.Format("Packaged '{0}' not found on the server... Continue...", currentPackage.Name));
                                }
                                continue;
                            }
                        }
                        else if (Logger != null)
                        {
                            Logger.WriteLine(string.Format("Packaged '{0}' failed to download...", currentPackage.Name));
                            Logger.WriteLine(string.Format("Exception: {0}\n{1}", ex.Message, ex.StackTrace));
                        }

                        // Cleanup and try next download location...
                        try
                        {
                            System.IO.File.Delete(localTempFilePath);
                        }
                        catch { }
                    }
                }

                // Empty here means every URL failed. The cleanup also removes temp files of
                // packages fetched earlier in this loop.
                if (string.IsNullOrEmpty(currentPackage.LocalFilePath))
                {
                    CleanupDownloadedPackages(packagesToDownload);

                    message = string.Format("Unable to download package '{0}'...", currentPackage.Name);
                    if (Logger != null)
                    {
                        Logger.WriteLine(message);
                    }

                    if (this.ProgressForm != null)
                    {
                        ProgressForm.UpdateProgress(message, _currentProgress, false, ReturnCodes.DownloadError);
                    }

                    this.ReturnCode = ReturnCodes.DownloadError;
                    return false;
                }

                // The declared size is added, not the bytes received, so the running count stays
                // in step with _totalBytesToDownload, which was summed the same way.
                _currentBytesDownloaded += currentPackage.FileSize;

                if (Logger != null)
                {
                    Logger.WriteLine();
                    Logger.Flush();
                }
            }

            return true;
        }

        /// <summary>
        /// Reads each downloaded package as a zip stream and writes out only the entries that match
        /// a file still in packageFilesMissing. Each file's hash is checked before its target is
        /// replaced. Every written file is removed from that list, which Update then checks for
        /// leftovers.
        /// </summary>
        bool ProcessDownloadedPackages(string targetPath, Packages packagesDownloaded, PackageFiles packageFilesMissing)
        {
            string message = string.Empty;
            // A 4096-byte copy buffer, reused for every extracted entry.
            byte[] packageBuffer = new byte[0x1000];

            for (int currentPackageIndex = 0; currentPackageIndex < packagesDownloaded.ItemCollection.Count; currentPackageIndex++)
            {
                Package currentPackage = packagesDownloaded.ItemCollection[currentPackageIndex];
                message = string.Format("Processing package '{0}'...", currentPackage.Name);
                if (Logger != null)
                {
                    Logger.WriteLine(message);
                    Logger.Flush();
                }

                if (ProgressForm != null)
                {
                    // Same stepping as in the scan phase. With 2 packages and weightProcessing 10
                    // it reports 5, then 10, above _currentProgress.
                    int proportion = Convert.ToInt32(weightProcessing * (currentPackageIndex + 1) / packagesDownloaded.ItemCollection.Count);
                    ProgressForm.UpdateProgress(message, _currentProgress + proportion, false, ReturnCodes.OK);
                }

                // Packages with no local file are skipped entirely, with no error.
                if (!string.IsNullOrEmpty(currentPackage.LocalFilePath))
                {
                    try
                    {
                        using (FileStream packageStream = new FileStream(currentPackage.LocalFilePath, FileMode.Open, FileAccess.Read))
                        {
                            ZipInputStream zipStream = new ZipInputStream(packageStream);
                            ZipEntry zipEntry = null;

                            // GetNextEntry moves through the entries in archive order. Reading
                            // zipStream afterwards returns the data of the current entry only.
                            while ((zipEntry = zipStream.GetNextEntry()) != null)
                            {
                                if (!zipEntry.IsDirectory)
                                {
                                    // Search for this item in the package file list...
                                    PackageFile cuurrentPackageFile = null;
                                    foreach (PackageFile currentPackageFile in currentPackage.Files.ItemCollection)
                                    {
                                        // Manifest paths go through ZipEntry.CleanName before a
                                        // case-insensitive comparison, so a manifest path
                                        // bin\a.dll can match an entry named bin/a.dll. The first
                                        // match wins.
                                        string cleanName = ZipEntry.CleanName(currentPackageFile.FilePath);
                                        if (string.Compare(zipEntry.Name, cleanName, StringComparison.OrdinalIgnoreCase) == 0)
                                        {
                                            cuurrentPackageFile = currentPackageFile;
                                            break;
                                        }
                                    }

                                    // Entries that are not in the manifest, or whose file is
                                    // already correct on disk, are skipped without reading their
                                    // data.
                                    if (cuurrentPackageFile != null && packageFilesMissing.ItemCollection.Contains(cuurrentPackageFile))
                                    {
                                        if (Logger != null)
                                        {
                                            Logger.WriteLine("Processing file '{0}'...", cuurrentPackageFile.FilePath);
                                            Logger.Flush();
                                        }

                                        // Unzip the current file to a temporary location
                                        string temporaryFileName = System.IO.Path.GetTempFileName();
                                        using (System.IO.FileStream fsTemp = new System.IO.FileStream(temporaryFileName, FileMode.Create, FileAccess.Write))
                                        {
                                            StreamUtils.Copy(zipStream, fsTemp, packageBuffer);
                                        }

                                        // A mismatch means the archive content is wrong. All
                                        // downloaded packages are deleted, and the run ends with
                                        // IOError and a progress value of -1.
                                        if (!cuurrentPackageFile.VerifyFileHash(temporaryFileName))
                                        {
                                            CleanupDownloadedPackages(packagesDownloaded);

                                            message = string.Format("Corrupted package '{0}'...", currentPackage.Name);

                                            if (Logger != null)
                                            {
                                                Logger.WriteLine(message);
                                            }

                                            if (this.ProgressForm != null)
                                            {
                                                ProgressForm.UpdateProgress(message, -1, false, ReturnCodes.IOError);
                                            }

                                            this.ReturnCode = ReturnCodes.IOError;
                                            return false;
                                        }

                                        // Output file
                                        string outputFileName = GetPathInFolder(targetPath, cuurrentPackageFile.FilePath);
                                        // Null means the entry's manifest path points outside
                                        // targetPath. The extracted temp file is removed before
                                        // the run fails with IOError.
                                        if (outputFileName == null)
                                        {
                                            try
                                            {
                                                System.IO.File.Delete(temporaryFileName);
                                            }
                                            catch { }

                                            CleanupDownloadedPackages(packagesDownloaded);

                                            message = string.Format("File path '{0}' of package '{1}' is invalid!", cuurrentPackageFile.FilePath, currentPackage.Name);

                                            if (Logger != null)
                                            {
                                                Logger.WriteLine(message);
                                            }

                                            if (ProgressForm != null)
                                            {
                                                ProgressForm.UpdateProgress(message, _currentProgress, false, ReturnCodes.IOError);
                                            }

                                            this.ReturnCode = ReturnCodes.IOError;
                                            return false;
                                        }

                                        try
                                        {
                                            // The temp file is deleted only after ReplaceFile
                                            // succeeds. An exception from either step is reported
                                            // as the output file being locked, with IOError.
                                            this.ReplaceFile(temporaryFileName, outputFileName);
                                            System.IO.File.Delete(temporaryFileName);
                                        }
                                        catch(Exception ex)
                                        {
                                            message = string.Format("File '{0}' is locked and cannot be updated!", outputFileName);

                                            if (Logger != null)
                                            {
                                                Logger.WriteLine(message);
                                                Logger.WriteLine(string.Format("Exception: {0}\n{1}", ex.Message, ex.StackTrace));
                                            }

                                            if (ProgressForm != null)
                                            {
                                                ProgressForm.UpdateProgress(message, _currentProgress, false, ReturnCodes.IOError);
                                            }

                                            this.ReturnCode = ReturnCodes.IOError;
                                            return false;
                                        }


                                        // Once removed, the file is treated as done, so a matching
                                        // entry later in this or another package is not extracted
                                        // again.
                                        packageFilesMissing.ItemCollection.Remove(cuurrentPackageFile);
                                        if (Logger != null)
                                        {
                                            Logger.WriteLine("Output file {0}...", outputFileName);
                                            Logger.Flush();
                                        }
                                    }
                                }

                            }

                            // Close zip stream & nested streams...
                            zipStream.IsStreamOwner = true;
                            // With IsStreamOwner set, closing the zip stream also closes
                            // packageStream beneath it.
                            zipStream.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while reading the archive, such as a damaged zip, ends the
                        // run with IOError for this package.
                        if (Logger != null)
                        {
                            Logger.WriteLine(string.Format("Packaged '{0}' failed to be processed...", currentPackage.Name));
                            Logger.WriteLine(string.Format("Exception: {0}\n{1}", ex.Message, ex.StackTrace));
                        }

                        if (ProgressForm != null)
                        {
                            ProgressForm.UpdateProgress(string.Format("Packaged '{0}' failed to be processed...", currentPackage.Name), _currentProgress, false, ReturnCodes.IOError);
                        }

                        this.ReturnCode = ReturnCodes.IOError;
                        return false;
                    }
                    finally
                    {
                        // Cleanup downloaded package to free disk space...
                        try
                        {
                            // The finally block runs on every exit from the try, including the
                            // early returns above, so deleting the package file is attempted each
                            // time. Failures are ignored.
                            System.IO.File.Delete(currentPackage.LocalFilePath);
                        }
                        catch { }

                    }

                    if (Logger != null)
                    {
                        Logger.WriteLine();
                        Logger.Flush();
                    }
                }
            }

            return true;
        }

        void Downloader_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                // Adds the bytes received for the current package to those of finished packages.
                // For example, 300 done plus 200 received of 1000 gives 79*500/1000=39.5→40
                // (halves round to even), plus _currentProgress. Any error here, including one
                // from the form, is swallowed.
                int progressTemp = Convert.ToInt32(weightDownloading * (_currentBytesDownloaded + e.BytesReceived) / _totalBytesToDownload);
                ProgressForm.UpdateProgress(null, (_currentProgress + progressTemp), false, ReturnCodes.OK);
            }
            catch { }
        }

        void CleanupDownloadedPackages(Packages packages)
        {
            // Tries to delete each package's LocalFilePath. A failure, including on a package
            // never downloaded, is ignored so the loop still reaches the rest.
            foreach (Package currentPackage in packages.ItemCollection)
            {
                try
                {
                    System.IO.File.Delete(currentPackage.LocalFilePath);
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns the absolute path of relativePath under basePath, or null if it lands outside.
        /// With base C:\App, bin\a.dll gives C:\App\bin\a.dll, while ..\x.dll resolves to C:\x.dll
        /// and gives null. A rooted relativePath replaces the base in Combine and passes only if it
        /// still lies inside.
        /// </summary>
        private static string GetPathInFolder(string basePath, string relativePath)
        {
            string fullBasePath = System.IO.Path.GetFullPath(basePath);
            string fullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(fullBasePath, relativePath));
            // The trailing separator stops a sibling such as C:\AppOld from counting as inside
            // C:\App. The prefix test ignores case.
            string basePrefix = fullBasePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? fullBasePath : fullBasePath + System.IO.Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            return fullPath;
        }

        /// <summary>
        /// Puts sourceFilePath at targetFilePath: the existing target is moved to target.backup,
        /// the source is copied in, and the backup is deleted. Returns null when no backup remains,
        /// or the backup path if deleting it failed. Exceptions from creating the folder, moving or
        /// copying reach the caller.
        /// </summary>
        string ReplaceFile(string sourceFilePath, string targetFilePath)
        {
            // Create target directory if needed...
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(targetFilePath)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(targetFilePath));
            }

            // Move out target file if needed (so we keep a copy if something goes wrong before the final copy)...
            string oldFilePath = null;
            if (File.Exists(targetFilePath))
            {
                oldFilePath = targetFilePath + ".backup";
                // An older .backup is removed first because File.Move fails when the destination
                // already exists.
                if (File.Exists(oldFilePath))
                {
                    File.Delete(oldFilePath);
                }

                File.Move(targetFilePath, oldFilePath);
            }

            // Copy source file to target...
            File.Copy(sourceFilePath, targetFilePath);

            try
            {
                if (!string.IsNullOrEmpty(oldFilePath))
                {
                    File.Delete(oldFilePath);
                    oldFilePath = null;
                }
            }
            catch { }

            return oldFilePath;
        }

        #endregion
    }
}
