/*
 * Builds per-user file and folder paths under the roaming or local application-data folder. It
 * creates missing folders level by level and wraps XML serialization, file copies and Revit
 * library-path edits around those paths. Product and sub-product folder names come from
 * ConfigAppDomain, which reads named values stored on the current AppDomain and falls back to
 * resource strings when a key is unset. Whatever InitAppDomain or SetValue stored earlier
 * therefore decides where later calls read and write. Most path builders share one collision rule,
 * FileExistsAction, which is applied only when the target file already exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using ElneBex.Utilities.SerializationUtils;
using ElneBex.Utilities.IO;
using ElneBex.Utilities.FileUtils;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace ElneBex.Utilities.AppDomainUtils
{
    /// <summary>
    /// All members are static and the class keeps no fields. Each call re-reads the AppDomain
    /// values, so a change made through ConfigAppDomain.SetValue affects the very next path built.
    /// </summary>
    public class ApplicationData
    {
        /// <summary>
        /// Tells a path builder what to do when the file it resolves already exists. None returns
        /// the existing path unchanged and Delete removes the file. AddIndex picks the first free
        /// name with a counter appended. DeleteOrAddIndex tries to delete and falls back to the
        /// counter only if deletion throws.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete,
            DeleteOrAddIndex,
            AddIndex
        }

        /// <summary>
        /// Bool shortcut: true maps to Delete and false to None. Callers get either a path whose
        /// old file has been removed or the existing path untouched.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            FileExistsAction action = (DeleteIfExist) ? FileExistsAction.Delete : FileExistsAction.None;

            return GetFileName(FileName, action);
        }

        /// <summary>
        /// Same bool-to-action mapping as GetFileName, but the path is resolved directly under the
        /// product folder, without the sub-product level.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            FileExistsAction action = (DeleteIfExist) ? FileExistsAction.Delete : FileExistsAction.None;

            return GetFileNameInToolsFolder(FileName, action);
        }

        /// <summary>
        /// Returns roaming AppData\product\sub-product without creating it. Example: product 'P'
        /// and sub-product 'S' yield %APPDATA%\P\S.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string sUserPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            // resources
            string productG50 = Properties.Resources.ApplicationData_ProductG50;
            // The resource strings are only defaults; each is passed to GetValue below and
            // replaced when the AppDomain holds a value under the matching key.
            string subProductG50 = Properties.Resources.ApplicationData_SubProductG50;

            // registry (+resources)
            string tempProductG50 = ConfigAppDomain.GetValue("ApplicationData_ProductG50", productG50);
            // An AppDomain value stored through ConfigAppDomain.SetValue wins over the resource
            // default. A key absent from the AppDomain leaves the resource string in place.
            string tempSubProductG50 = ConfigAppDomain.GetValue("ApplicationData_SubProductG50", subProductG50);
            // A value stored under the _HACK key replaces the sub-product chosen above. Otherwise
            // the previous value is passed through as the default and kept.
            tempSubProductG50 = ConfigAppDomain.GetValue("ApplicationData_SubProductG50_HACK", tempSubProductG50);

            string folder = System.IO.Path.Combine(tempProductG50, tempSubProductG50);
            // Path.Combine discards sUserPath when folder is rooted, so a product value holding an
            // absolute path moves the whole tree out of AppData.
            return System.IO.Path.Combine(sUserPath, folder);
        }

        /// <summary>
        /// Unlike the parameterless GetApplicationDataAndToolFolder, this creates the final folder
        /// by default when it is absent; pass false to get the path only.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            // The base folder comes from the configured product and sub-product, including the
            // _HACK override.
            string path = ApplicationData.GetApplicationDataAndToolFolder();
            path = System.IO.Path.Combine(path, folderName);

            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(path))
            {
                InputOutputUtilities.CreateDirectory(path);
            }

            return path;
        }

        /// <summary>
        /// Uses toolName in place of the configured sub-product, so neither the sub-product key nor
        /// the _HACK override applies here. Creating the folder is opt-in.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string sUserPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            // resources
            string productG50 = Properties.Resources.ApplicationData_ProductG50;

            // registry (+resources)
            string tempProductG50 = ConfigAppDomain.GetValue("ApplicationData_ProductG50", productG50);

            string tempSubProductG50 = toolName;
            string folder = System.IO.Path.Combine(tempProductG50, tempSubProductG50);
            string result = System.IO.Path.Combine(sUserPath, folder);

            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(result))
            {
                InputOutputUtilities.CreateDirectory(result);
            }

            return result;
        }

        /// <summary>
        /// Consults no configuration: both folder names come from the caller, and nothing is
        /// created on disk.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            string sUserPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            return System.IO.Path.Combine(sUserPath, t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Returns only the product level under roaming AppData, with no sub-product and without
        /// creating it.
        /// </summary>
        public static string GetApplicationData()
        {
            string sUserPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            // resources
            string productG50 = Properties.Resources.ApplicationData_ProductG50;
            // registry (+resources)
            string tempProductG50 = ConfigAppDomain.GetValue("ApplicationData_ProductG50", productG50);
            return System.IO.Path.Combine(sUserPath, tempProductG50);
        }

        /// <summary>
        /// Resolves FileName under AppData\product\sub-product, creates any missing folders, then
        /// applies fileExistsAction to an existing file. FileName may carry subfolders, and these
        /// become part of the folder that gets created.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            // PrepareFileName runs first, so both the path and any indexed name are built from the
            // prepared name.
            FileName = StringUtils.PrepareFileName(FileName);

            string sUserPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            // resources
            string productG50    = Properties.Resources.ApplicationData_ProductG50;
            string subProductG50 = Properties.Resources.ApplicationData_SubProductG50;

            // registry (+resources)
            string tempProductG50    = ConfigAppDomain.GetValue("ApplicationData_ProductG50", productG50);
            string tempSubProductG50;
            // CLT, OAK and documentation configurations read the sub-product from the StaticFolder
            // key instead. Both branches fall back to the resource value when their key is unset,
            // and the _HACK key below still overrides either.
            if(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                tempSubProductG50 = ConfigAppDomain.GetValue("ApplicationData_SubProductG50StaticFolder", subProductG50);
            }
            else
            {
                tempSubProductG50 = ConfigAppDomain.GetValue("ApplicationData_SubProductG50", subProductG50);
            }
            tempSubProductG50 = ConfigAppDomain.GetValue("ApplicationData_SubProductG50_HACK", tempSubProductG50);

            var folder = System.IO.Path.Combine(tempProductG50, tempSubProductG50);

            // Combining and then splitting moves any directory part of FileName into folder.
            // Example: product 'P', sub 'S' and FileName 'cache\a.xml' give file 'a.xml' and
            // folder 'P\S\cache'.
            var toolAndFile = System.IO.Path.Combine(folder, FileName);

            var file = System.IO.Path.GetFileName(toolAndFile);
            folder = System.IO.Path.GetDirectoryName(toolAndFile);

            var folderPath = System.IO.Path.Combine(sUserPath, folder);

            // Only when the full folder is missing does the code walk the relative levels from
            // sUserPath, creating each absent one in order. For 'P\S\cache' that means P, then
            // P\S, then P\S\cache, as needed.
            if (!System.IO.Directory.Exists(folderPath))
            {
                // The split uses only the backslash, matching the separator Path.Combine produces
                // on Windows.
                var levels = folder.Split('\\');
                string path = sUserPath;
                foreach (var s in levels)
                {
                    path = System.IO.Path.Combine(path, s);
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                }
            }
            var path1 = folderPath + @"\" + file;

            // The action applies only when the file exists; for a new file every action returns
            // path1 unchanged.
            if (System.IO.File.Exists(path1))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(path1);
                        break;
                    // Deletion is tried first. Only an exception from File.Delete, such as one
                    // from a locked file, leads to the indexed-name search; a successful delete
                    // keeps the original path.
                    case FileExistsAction.DeleteOrAddIndex:
                        {
                            try
                            {
                                System.IO.File.Delete(path1);
                            }
                            catch (Exception)
                            {
                                // Counter search: for 'a.xml' it tries a1.xml, a2.xml and so on in
                                // folderPath and stops at the first name that does not exist. The
                                // directory part of FileName is stripped, so numbered files sit
                                // beside the original.
                                int i = 1;
                                do {
                                    var newName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                    path1 = System.IO.Path.Combine(folderPath, newName);
                                    i = i + 1;
                                } while (System.IO.File.Exists(path1));
                            }
                            break;
                        }
                    // AddIndex never deletes: an existing file always produces a numbered sibling,
                    // starting at 1.
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do {
                                var newName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                path1 = System.IO.Path.Combine(folderPath, newName);
                                i = i + 1;
                            } while (System.IO.File.Exists(path1));
                            break;
                        }
                }
            }
            // The path is returned whether or not a file exists there now; nothing here creates
            // the file itself.
            return path1;
        }

        /// <summary>
        /// Builds the path under the local, non-roaming AppData folder from the caller's relative
        /// Folder. Only Delete is honoured for an existing file; every other action returns the
        /// existing path as it is.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string sUserPath = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            var folderPath = System.IO.Path.Combine(sUserPath, Folder);

            if (!System.IO.Directory.Exists(folderPath))
            {
                // Folder is split on backslashes and created one level at a time below sUserPath,
                // skipping levels that already exist.
                var levels = Folder.Split('\\');
                string path = sUserPath;
                foreach (var s in levels)
                {
                    path = path + @"\" + s;
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                }
            }

            string result = System.IO.Path.Combine(folderPath, FileName);

            if (System.IO.File.Exists(result) && fileExistsAction == FileExistsAction.Delete)
            {
                InputOutputUtilities.DeleteFile(result);
            }

            return result;
        }

        /// <summary>
        /// Resolves FileName inside a caller-supplied Folder with the same collision handling as
        /// GetFileName, but without name preparation or configuration lookups.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            string folderPath = Folder;

            // When Folder is missing, the levels walked are the directory part of FileName
            // appended to Folder. Example: FileName 'sub\a.xml' creates Folder\sub. A bare 'a.xml'
            // gives one empty level, so Folder plus a trailing backslash is created.
            // Directory.CreateDirectory also creates missing parents, so Folder itself appears
            // with the first level.
            if (!System.IO.Directory.Exists(folderPath))
            {
                var levels = (System.IO.Path.GetDirectoryName(FileName) ?? "").Split('\\');
                string path = Folder;
                foreach (var folderLevel in levels)
                {
                    path = path + @"\" + folderLevel;
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                }
            }

            // The directory part of FileName stays in path1. The indexed names below use only its
            // base name, so they are placed directly in Folder.
            var path1 = folderPath + @"\" + FileName;

            if (System.IO.File.Exists(path1))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(path1);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        {
                            try
                            {
                                System.IO.File.Delete(path1);
                            }
                            catch (Exception)
                            {
                                int i = 1;
                                do {
                                    var newName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                    path1 = System.IO.Path.Combine(folderPath, newName);
                                    i = i + 1;
                                } while (System.IO.File.Exists(path1));
                            }
                            break;
                        }
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do {
                                var newName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                path1 = System.IO.Path.Combine(folderPath, newName);
                                i = i + 1;
                            } while (System.IO.File.Exists(path1));
                            break;
                        }
                }
            }
            return path1;
        }

        /// <summary>
        /// Returns the configured product folder name, the same value used as the first level of
        /// every tool path, or the resource default when it is unset.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            var defoultValue = Properties.Resources.ApplicationData_ProductG50;

            return ConfigAppDomain.GetValue("ApplicationData_ProductG50", defoultValue);
        }

        /// <summary>
        /// Creates Folder\FolderName level by level when it is missing and returns it;
        /// fileExistsAction is not consulted.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            var folderPath = System.IO.Path.Combine(Folder, FolderName);
            if (!System.IO.Directory.Exists(folderPath))
            {
                var levels = FolderName.Split('\\');
                string path = Folder;
                foreach (var s in levels)
                {
                    path = path + @"\" + s;
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                }
            }
            return folderPath;
        }

        /// <summary>
        /// Like GetFileName, but one level higher: the file sits directly in AppData\product, with
        /// no sub-product and no PrepareFileName step.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string sUserPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            // resources
            string productG50 = Properties.Resources.ApplicationData_ProductG50;
            // The _HACK and StaticFolder keys play no part here; only the product key is read.
            string tempProductG50 = ConfigAppDomain.GetValue("ApplicationData_ProductG50", productG50);
            var folderPath = System.IO.Path.Combine(sUserPath, tempProductG50);

            if (!System.IO.Directory.Exists(folderPath))
            {
                // The product value may itself hold several backslash-separated levels, and each
                // is created in turn.
                var levels = tempProductG50.Split('\\');
                string path = sUserPath;
                foreach (var s in levels)
                {
                    path = path + @"\" + s;
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                }
            }

            var path1 = folderPath + @"\" + FileName;

            if (System.IO.File.Exists(path1))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(path1);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        {
                            try
                            {
                                System.IO.File.Delete(path1);
                            }
                            catch (Exception)
                            {
                                int i = 1;
                                do {
                                    var newName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                    path1 = System.IO.Path.Combine(folderPath, newName);
                                    i = i + 1;
                                } while (System.IO.File.Exists(path1));
                            }
                            break;
                        }
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do
                            {
                                var newName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                path1 = System.IO.Path.Combine(folderPath, newName);
                                i = i + 1;
                            } while (System.IO.File.Exists(path1));
                            break;
                        }
                }
            }
            return path1;
        }

        /// <summary>
        /// Resolves through GetFileName with delete-on-exist, so any previous file of that name is
        /// removed before Serializer writes the new one. Missing tool folders are created on the
        /// way.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            string fullFileName = GetFileName(sFileName, true);

            Serializer.SerializeXml(oSerializationObject, fullFileName);
        }

        /// <summary>
        /// Targets AppData\productFolder\subProductFolder chosen by the caller instead of the
        /// configured names, and creates missing levels before writing.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            string folder = System.IO.Path.Combine(productFolder, subProductFolder);
            string sUserPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string path = System.IO.Path.Combine(sUserPath, folder);

            if (!System.IO.Directory.Exists(path))
            {
                var levels = folder.Split('\\');
                string localpath = sUserPath;
                foreach (var s in levels)
                {
                    localpath = localpath + @"\" + s;
                    if (!System.IO.Directory.Exists(localpath))
                    {
                        System.IO.Directory.CreateDirectory(localpath);
                    }
                }
            }

            // GetFullPath with Delete removes an existing file of that name before serialization.
            string fullFileName = GetFullPath(path, sFileName, FileExistsAction.Delete);

            Serializer.SerializeXml(oSerializationObject, fullFileName);
        }

        /// <summary>
        /// Resolving with true already deletes an existing file and creates missing tool folders,
        /// before the explicit delete call runs.
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            string fullFileName = GetFileName(sFileName, true);

            InputOutputUtilities.DeleteFile(fullFileName);
        }

        /// <summary>
        /// Resolving with false never deletes, but it still creates the tool folders if they are
        /// missing. A missing file yields null instead of an exception.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            string fullFileName = GetFileName(sFileName, false);

            if (System.IO.File.Exists(fullFileName))
                return Serializer.DeserializeXml(oSerializationClass, fullFileName, false, false);
            else
                return null;
        }

        /// <summary>
        /// Uses caller-named folders. Nothing is created here, and a missing file returns null.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string folder = System.IO.Path.Combine(productFolder, subProductFolder);
            string sUserPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string path = System.IO.Path.Combine(sUserPath, folder);

            string fullFileName = GetFullPath(path, sFileName, FileExistsAction.None);

            if (System.IO.File.Exists(fullFileName))
                return Serializer.DeserializeXml(oSerializationClass, fullFileName, false, false);
            else
                return null;
        }

        /// <summary>
        /// Composes the path under caller-named folders without creating folders; with None an
        /// existing file is left alone.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string folder = System.IO.Path.Combine(productFolder, subProductFolder);
            string sUserPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string path = System.IO.Path.Combine(sUserPath, folder);

            return GetFullPath(path, sFileName, FileExistsAction.None);
        }


        /// <summary>
        /// Joins folder and FileName with a literal backslash and applies the collision action.
        /// Unlike the other builders, it creates no folders.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            var path1 = folder + @"\" + FileName;

            if (System.IO.File.Exists(path1))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(path1);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        {
                            try
                            {
                                System.IO.File.Delete(path1);
                            }
                            catch (Exception)
                            {
                                int i = 1;
                                do {
                                    var newName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                    path1 = System.IO.Path.Combine(folder, newName);
                                    i = i + 1;
                                } while (System.IO.File.Exists(path1));
                            }
                            break;
                        }
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do {
                                var newName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                path1 = System.IO.Path.Combine(folder, newName);
                                i = i + 1;
                            } while (System.IO.File.Exists(path1));
                            break;
                        }
                }
            }
            return path1;
        }

        /// <summary>
        /// Probes write access by creating, writing and deleting test_Permissions.txt, and returns
        /// false on any exception. If the tool folder does not exist yet, the probe runs in the
        /// roaming AppData root instead.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string sUserPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string folderPath = GetApplicationDataAndToolFolder();
            string tempFilePath = folderPath + @"\test_Permissions.txt";

            if (System.IO.Directory.Exists(folderPath))
            {
                try
                {
                    // FileMode.Create overwrites a probe file left from an earlier run instead of
                    // failing on it.
                    using (FileStream fs = new FileStream(tempFilePath, FileMode.Create))
                    {
                        using (TextWriter sw = new StreamWriter(fs))
                        {
                            sw.WriteLine("some text");
                        }
                    }

                    File.Delete(tempFilePath);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                tempFilePath = sUserPath + @"\test_Permissions.txt";
                try
                {
                    using (FileStream fs = new FileStream(tempFilePath, FileMode.Create))
                    {
                        using (TextWriter sw = new StreamWriter(fs))
                        {
                            sw.WriteLine("sometext");
                        }
                    }

                    File.Delete(tempFilePath);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Probes the given folder the same way, but a folder that does not exist returns true
        /// without any probe.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            string tempFilePath = folder + @"\test_Permissions.txt";

            if (System.IO.Directory.Exists(folder))
            {
                try
                {
                    using (FileStream fs = new FileStream(tempFilePath, FileMode.Create))
                    {
                        using (TextWriter sw = new StreamWriter(fs))
                        {
                            sw.WriteLine("some text");
                        }
                    }

                    File.Delete(tempFilePath);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// The exception filter catches only when catchExceptions is true. With false, errors from
        /// path resolution or deserialization propagate unchanged, while a missing file still
        /// returns null.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                string fullFileName = GetFileName(sFileName, false);
                if (System.IO.File.Exists(fullFileName))
                {
                    return Serializer.DeserializeXml(oSerializationClass, fullFileName, false, false);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }


        /// <summary>
        /// Reads from an absolute path with no name resolution or folder creation. The flag is
        /// passed through as Serializer's fourth argument, and a missing file gives null.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (System.IO.File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Resolves without deleting, but GetFileName still creates the tool folders as a side
        /// effect.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// Both names are resolved inside the tool folder. The new name is resolved with
        /// delete-on-exist, so File.Copy, which does not overwrite here, can succeed. The old file
        /// is removed only after the copy, and a missing old file makes File.Copy throw before
        /// anything is deleted.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            string fullFileNameOld = GetFileName(pathOld, false);
            string fullFileNameNew = GetFileName(pathNew, true);
            System.IO.File.Copy(fullFileNameOld, fullFileNameNew);
            System.IO.File.Delete(fullFileNameOld);
        }

        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Save everything in one step,
        /// If in the save modify date will be changed,
        /// to save it original date preserve entire operattions,
        /// ! Not for heavy used
        /// </summary>
        /// <param name="oSerializationObject"></param>
        /// <param name="fullPath"></param>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            // Only an existing file has dates to keep; otherwise the object is written straight to
            // fullPath.
            if(File.Exists(fullPath))
            {
                try
                {
                    // Serializes to a temporary name first, so fullPath is replaced by copying a
                    // complete file.
                    var iteamDatastemp = FileNameUtils.GetFileTempName(fullPath);

                    var lastModify = FileInfoUtils.GetLastWriteTime(fullPath);
                    var creain = FileInfoUtils.GetCreationTime(fullPath);

                    Serializer.SerializeXml(oSerializationObject, iteamDatastemp);

                    // Writing the temporary file gives it fresh times, so the original creation
                    // and last-write times are stamped onto it before the copy.
                    FileInfoUtils.SetCreationTime(iteamDatastemp, creain);
                    FileInfoUtils.SetLastWriteTime(iteamDatastemp, lastModify);

                    InputOutputUtilities.CopyFile(iteamDatastemp, fullPath);
                    InputOutputUtilities.DeleteFile(iteamDatastemp);
                }
                catch
                {
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }

        /// <summary>
        /// Pure path composition: nothing is read from configuration and nothing is created.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string folder = System.IO.Path.Combine(productFolder, subProductFolder);
            string sUserPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string path = System.IO.Path.Combine(sUserPath, folder);
            return path;
        }

        /// <summary>
        /// Every exception is swallowed, so a locked or missing file goes unreported.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                System.IO.File.Delete(fullPath);
            }
            catch (Exception)
            { 
            }
        }

        /// <summary>
        /// Copies into the tool folder under destinationFileName after deleting an existing target
        /// there. Returns the full destination path, or an empty string if the copy throws.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            string fullFileName = GetFileName(destinationFileName, true);
            try
            {
                System.IO.File.Copy(sourceFullFileName, fullFileName);
                return fullFileName;
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Registers libraryPath in Revit's library-path table under 'T4B ' + displayName. Entries
        /// for the bare name and for the 'T4B ' and 'T4R ' prefixed names are removed first, then
        /// the table is read again so the add starts from that state.
        /// </summary>
        public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);

            IDictionary<string, string> tempDictionary = application.ControlledApplication.GetLibraryPaths();
            displayName = "T4B " + displayName;

            foreach (KeyValuePair<string, string> k in tempDictionary)
            {
                // If the prefixed name is still present, a matching path means nothing is written
                // back. A different path is replaced and the table saved.
                if (k.Key.Equals(displayName))
                {
                    if (!k.Value.Equals(libraryPath))
                    {
                        tempDictionary.Remove(k);
                        tempDictionary.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(tempDictionary);
                    }
                    return;
                }
            }
            // Dictionary.Add throws on an existing key; the loop above rules that out by returning
            // whenever it finds the key.
            tempDictionary.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(tempDictionary);
        }

        public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes up to three keys: the bare displayName and its 'T4B ' and 'T4R ' forms.
        /// SetLibraryPaths is called only if at least one was found, and every exception is
        /// swallowed, so failures stay silent to the caller.
        /// </summary>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            try
            {
                IDictionary<string, string> tempDictionary = application.ControlledApplication.GetLibraryPaths();

                var displayNameT4BOld = "T4B " + displayName;
                var changes = false;

                if (tempDictionary.ContainsKey(displayName))
                {
                    tempDictionary.Remove(displayName);
                    changes = true;
                }

                if (tempDictionary.ContainsKey(displayNameT4BOld))
                {
                    tempDictionary.Remove(displayNameT4BOld);
                    changes = true;
                }

                var displayNameT4RTemp = "T4R " + displayName;
                if (tempDictionary.ContainsKey(displayNameT4RTemp))
                {
                    tempDictionary.Remove(displayNameT4RTemp);
                    changes = true;
                }

                // Skipping the write when nothing matched avoids pushing an unchanged table back
                // to Revit.
                if(changes == true)
                {
                    application.ControlledApplication.SetLibraryPaths(tempDictionary);
                }
            }
            catch
            { }
        }
    }
}

namespace ElneBex.Utilities.AppDomainUtils
{
    /// <summary>
    /// Typed get and set wrappers over the data slots of AppDomain.CurrentDomain, keyed by fixed
    /// strings. Values written here are strings and are read back through GetValue, which returns
    /// the caller's default when a slot is empty.
    /// </summary>
    public class ConfigAppDomain
    {
        /// <summary>
        /// The slot keys are public, non-readonly static fields. Other components can read or set
        /// the same values, and reassigning a field redirects all later reads and writes.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";


        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";


        /// <summary>
        /// Reads the LibraryPathFull key, which no setter in this class writes; an unset key gives
        /// an empty string.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsG50.LibraryPathFull", "").ToString();
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsG50.LibraryPath", path);
            }
            catch { }
        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsG50.LibraryPath", "").ToString();
        }


        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("ElneBex.Domain.LibraryPath", path);
            }
            catch { }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("ElneBex.Domain.LibraryPath", "").ToString();
            }
            catch {}

            return "";
        }


        /// <summary>
        /// Reads a key under a different prefix that no setter here writes; the result is empty
        /// when the key is unset.
        /// </summary>
        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "").ToString();
            }
            catch { }

            return "";
        }


        /// <summary>
        /// Stores value in the current AppDomain's data table under code, replacing any earlier
        /// value. Exceptions are swallowed, so a failed write is silent.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            { }
        }
        /// <summary>
        /// Returns ToString of whatever object is stored under code, so non-string data written
        /// elsewhere comes back in its string form. An absent slot or any exception gives
        /// defaulValue.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                var temp = AppDomain.CurrentDomain.GetData(code);

                if (temp != null)
                {
                    return temp.ToString();
                }
                else
                {
                    return defaulValue;
                }
            }
            catch
            { }

            return defaulValue;
        }

        /// <summary>
        /// True when either the sub-product key or the CLT sub-product key holds exactly
        /// 'DOCUMENTATION'. String == is ordinal and case-sensitive.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (GetValue("ApplicationData_SubProductG50", "") == "DOCUMENTATION")
            {
                return true;
            }
            
            if(GetValue("ApplicationData_SubProductG50CLT", "") == "DOCUMENTATION")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True for a sub-product of exactly 'CLT' or 'OAK'; unset keys compare as empty and give
        /// false.
        /// </summary>
        public static bool IsWoodFramingClt()
        {
            if(GetValue("ApplicationData_SubProductG50", "") == "CLT" || GetValue("ApplicationData_SubProductG50", "") == "OAK")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// This result decides whether GetFileName reads the StaticFolder sub-product key.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if(IsWoodFramingClt())
            {
                return true;
            }

            if(IsSmartDocumentation())
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Seeds the AppDomain with the language, help URL, product and sub-product that every
        /// ApplicationData path builder reads. It must therefore run before files are resolved for
        /// the intended product.
        /// </summary>
        public static void InitAppDomain(
                            string LocalizationLanguage,
                            string ApplicationData_ProductG50,
                            string ApplicationData_SubProductG50,
                            string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsG50.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsG50.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductG50", ApplicationData_ProductG50);
                SetValue("ApplicationData_SubProductG50", ApplicationData_SubProductG50);

                // Hiding the cancel button and clearing the active function come after the four
                // values. An exception here skips the remaining reset silently.
                ElneBex.ProgressBar.Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsG50.ActiveFunction", "");
            }
            catch (Exception)
            { }
        }


        /// <summary>
        /// Runs the four-value initialisation, then stores the component display name. The name is
        /// set even if the first part failed, because that part swallows its own errors.
        /// </summary>
        public static void InitAppDomain(
                            string LocalizationLanguage,
                            string ApplicationData_ProductG50,
                            string ApplicationData_SubProductG50,
                            string HelpURL,
                            string ComponentDisplayName)
        {
            InitAppDomain(
            LocalizationLanguage,
            ApplicationData_ProductG50,
            ApplicationData_SubProductG50,
            HelpURL);

            SetComponentDisplayName(ComponentDisplayName);
        }

        /// <summary>
        /// Null, empty or whitespace input is stored as 'en', so this setter never leaves the slot
        /// blank.
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }

            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }
        /// <summary>
        /// Falls back to a fixed panel name when no vendor panel name has been stored.
        /// </summary>
        public static string GetPanelNameBySmartDock()
        {
            var panelname = GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");

            return panelname;
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsG50.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsG50.ComponentName", componentName);
        }


        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsG50.ComponentDisplayName", "").ToString();
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsG50.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsG50.ActiveFunction", "").ToString();
        }

        /// <summary>
        /// Unlike the other getters, this one defaults to 'tools4revit' instead of an empty string.
        /// </summary>
        public static string GetComponentName()
        {
            return GetValue("PelreLiaRevitBidExtentionsG50.ComponentName", "tools4revit").ToString();
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsG50.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsG50.DisplayVersion", "").ToString();
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsG50.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsG50.ProgramDataForlder", "").ToString();
        }

        /// <summary>
        /// Opens the stored help URL. GetHelpUrl defaults to an empty string, not null, so when no
        /// URL was set OpenLink receives an empty string. Any exception is swallowed.
        /// </summary>
        public static void ShowHelp()
        {
            try
            {
                string url = GetHelpUrl();
                if (url != null)
                {
                    ElneBex.Utilities.WebUtils.HttpLinkLauncher.OpenLink(url);
                }
            }
            catch (Exception)
            { }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            string helpUrl;

            helpUrl = GetValue("PelreLiaRevitBidExtentionsG50.HelpURL", defaultValue);

            return helpUrl;
        }


        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch { }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch { }

            return "";
        }

        /// <summary>
        /// Looks up the component's 'AppGuid' parameter and returns the value stored under that
        /// value followed by 'HelpUrl'. Example: AppGuid 'X' reads key 'XHelpUrl'. A missing or
        /// blank parameter, a blank stored URL or any exception returns an empty string.
        /// </summary>
        public static string GetHelpAdress(Ac.Products.Component component)
        {
            try
            {
                var guid = component.Parameters.Find(x => x.Key == "AppGuid");

                if (guid == null || string.IsNullOrWhiteSpace(guid.Value))
                {
                    return string.Empty;
                }

                var helpAdress = ConfigAppDomain.GetValue(guid.Value + "HelpUrl", "");

                if (!string.IsNullOrWhiteSpace(helpAdress))
                {
                    return helpAdress;
                }
            }
            catch { }

            return string.Empty;
        }
    }
}
