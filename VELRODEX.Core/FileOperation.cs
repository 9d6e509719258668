/*
 * Static file and folder helpers that report outcomes as Chinese status strings: a missing source,
 * or an existing target without overwrite, returns a message instead of throwing, while failures
 * inside the System.IO calls still throw. The shorter overloads pass overWrite false to the full
 * ones. Overwriting always removes the existing target first through DelFile or DelFloder.
 * DelFloder and CopyFloder walk a tree recursively, and DelFile clears the read-only flag on each
 * file before deleting it.
 */
namespace VELRODEX.Core
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Security.Cryptography;

    ///<summary>
    ///文件操作类
    ///</summary>
    public class FileOperation
    {
        /// <summary>
        /// The private constructor keeps the class static-only, so no instance can be created.
        /// </summary>
        private FileOperation()
        { 
        }

        #region 文件方法
        ///<summary>
        ///移动文件。不覆盖已存在的目标文件。
        ///</summary>
        ///<param name="sourcePath">移动文件的源路径(包括文件名)</param>
        ///<param name="destPath">移动文件的目标路径(必须包括文件名,否则异常)</param>
        public static string MoveFile(string sourcePath, string destPath)
        {
            return MoveFile(sourcePath, destPath, false);
        }

        ///<summary>
        ///复制文件。
        ///</summary>
        ///<param name="sourcePath">移动文件的源路径(包括文件名)</param>
        ///<param name="destPath">移动文件的目标路径(必须包括文件名,否则异常)</param>
        public static string CopyFile(string sourcePath, string destPath)
        {
            return CopyFile(sourcePath, destPath, false);
        }

        ///<summary>
        ///创建文件夹。
        ///</summary>
        ///<param name="floderPath">文件夹路径</param>
        public static string CreateFloder(string floderPath)
        {
            return CreateFloder(floderPath, false);
        }

        ///<summary>
        ///新增文件夹的子文件夹。
        ///</summary>
        ///<param name="floderPath">文件夹路径</param>
        ///<param name="subFloderName">子文件夹名称(不需包含"\"或"/")</param>
        public static string AddSubFloder(string floderPath, string subFloderName)
        {
            return AddSubFloder(floderPath, subFloderName, false);
        }

        ///<summary>
        ///删除文件。
        ///<param name="filePath">被删除文件所在路径</param>
        ///</summary>
        public static string DelFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return "文件不存在!";
            }
            //去除文件的只读属性
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);
            // The attribute flags are tested through their text, so "ReadOnly, Archive" matches.
            // Setting Normal clears every flag, so File.Delete does not raise
            // UnauthorizedAccessException on a read-only file.
            if (fileInfo.Attributes.ToString().IndexOf("ReadOnly") != -1)
                fileInfo.Attributes = FileAttributes.Normal;
            //删除文件           
            File.Delete(filePath);
            return "文件删除成功!";
        }

        ///<summary>
        ///移动文件。
        ///</summary>
        ///<param name="sourcePath">移动文件的源路径(包括文件名)</param>
        ///<param name="destPath">移动文件的目标路径(必须包括文件名,否则异常)</param>
        ///<param name="overWrite">是否覆盖文件，true为覆盖，false为不覆盖</param>        
        public static string MoveFile(string sourcePath, string destPath, bool overWrite)
        {
            // Each failing precondition returns its own message, so callers must compare the
            // returned text to learn the outcome.
            if (!File.Exists(sourcePath))
            {
                return "源文件不存在!";
            }
            if (File.Exists(destPath))
            {
                if (!overWrite)
                {
                    return "目标文件存在!";
                }
                else
                {
                    // File.Move below has no overwrite option, so the existing target is removed
                    // first; the result string from DelFile is ignored.
                    DelFile(destPath);
                }
            }
            //文件目标目录不存在则创建
            string destDir = Path.GetDirectoryName(destPath);
            if (!Directory.Exists(destDir))
            {
                // Skips creating the directory for short and UNC paths. A drive root such as C:\
                // has length 3, an empty directory from a bare file name has length 0, and
                // \\server\share starts with two backslashes. In those cases the move proceeds
                // without creating anything.
                if (destDir.Length > 3 && destDir.Substring(0, 2) != "\\\\")
                {
                    Directory.CreateDirectory(destDir);
                }
            }
            File.Move(sourcePath, destPath);
            return "文件移动成功!";
        }

        ///<summary>
        ///复制文件。
        ///</summary>
        ///<param name="sourcePath">复制文件的源路径(包括文件名)</param>
        ///<param name="destPath">复制文件的目标路径(必须包括文件名,否则异常)</param>
        ///<param name="overWrite">是否覆盖文件，true为覆盖，false为不覆盖</param>
        public static string CopyFile(string sourcePath, string destPath, bool overWrite)
        {
            if (!File.Exists(sourcePath))
            {
                return "源文件不存在!";
            }
            if (File.Exists(destPath))
            {
                if (!overWrite)
                {
                    return "目标文件存在!";
                }
                else
                {
                    // The target is deleted before copying, so File.Copy never finds an existing
                    // file here; DelFile also clears a read-only target that File.Copy could not
                    // overwrite.
                    DelFile(destPath);
                }
            }
            //文件目标目录不存在则创建
            string destDir = Path.GetDirectoryName(destPath);
            if (!Directory.Exists(destDir))
            {
                if (destDir.Length > 3 && destDir.Substring(0, 2) != "\\\\")
                {
                    Directory.CreateDirectory(destDir);
                }
            }
            File.Copy(sourcePath, destPath, overWrite);
            return "文件复制成功!";
        }
        #endregion

        #region 文件夹方法

        ///<summary>
        ///删除文件夹。
        ///</summary>
        ///<param name="floderPath">文件夹路径</param>
        public static string DelFloder(string floderPath)
        {
            if (!Directory.Exists(floderPath))
            {
                return "文件夹不存在!";
            }
            //删除文件夹下的内容
            foreach (string fileSystemInfo in Directory.GetFileSystemEntries(floderPath))
            {
                if (File.Exists(fileSystemInfo))
                {
                    DelFile(fileSystemInfo);
                }
                else
                {
                    DelFloder(fileSystemInfo);
                }
            }
            //删除文件夹           
            Directory.Delete(floderPath);
            return "文件夹删除成功!";
        }

        ///<summary>
        ///创建文件夹。
        ///</summary>
        ///<param name="floderPath">文件夹路径</param>
        ///<param name="overWrite">是否覆盖文件夹，true为覆盖，false为不覆盖</param>
        public static string CreateFloder(string floderPath, bool overWrite)
        {
            if (Directory.Exists(floderPath))
            {
                if (!overWrite)
                {
                    return "文件夹已存在!";
                }
                else
                {
                    // With overwrite, the whole existing tree is removed, so the folder is
                    // recreated empty rather than merged.
                    DelFloder(floderPath);
                }
            }
            Directory.CreateDirectory(floderPath);
            return "文件夹创建成功!";
        }

        ///<summary>
        /// 移动文件夹，目标文件夹已存在时不覆盖。
        ///</summary>
        ///<param name="sourcePath">需要移动的路径及文件名,如：bin\Debug，注意目录不要以"\"结尾</param>
        ///<param name="destPath">移动至目标路径及文件夹名，如：Directory，注意目录不要以"\"结尾</param>  
        public static string MoveFloder(string sourcePath, string destPath)
        {
            return MoveFloder(sourcePath, destPath, false);
        }

        ///<summary>
        ///移动文件夹
        ///</summary>
        ///<param name="sourcePath">需要移动的路径及文件名,如：bin\Debug，注意目录不要以"\"结尾</param>
        ///<param name="destPath">移动至目标路径及文件夹名，如：Directory，注意目录不要以"\"结尾</param> 
        ///<param name="overWrite">覆盖 true，不覆盖 false</param>
        public static string MoveFloder(string sourcePath, string destPath, bool overWrite)
        {
            if (!Directory.Exists(sourcePath))
            {
                return "源文件夹不存在!";
            }
            if (Directory.Exists(destPath))
            {
                if (!overWrite)
                {
                    return "目标文件夹已存在!";
                }
                else
                {
                    // Directory.Move throws IOException when the destination exists, so the
                    // existing tree is deleted before moving.
                    DelFloder(destPath);
                }
            }
            // Directory.Move works within one volume; moving to another drive makes it throw
            // IOException.
            Directory.Move(sourcePath, destPath);
            return "文件夹移动成功!";
        }

        ///<summary>
        ///复制文件夹  
        ///</summary>
        ///<param name="sourcePath">需要复制的路径及文件名,如：bin\Debug，注意目录不要以"\"结尾</param>
        ///<param name="destPath">复制至目标路径及文件夹名，如：Directory，注意目录不要以"\"结尾</param>  
        ///<param name="overWrite">覆盖 true，不覆盖 false</param>      
        public static string CopyFloder(string sourcePath, string destPath, bool overWrite)
        {
            if (!Directory.Exists(sourcePath))
            {
                return "源文件夹不存在!";
            }
            if (Directory.Exists(destPath))
            {
                if (!overWrite)
                {
                    return "目标文件夹已存在!";
                }
                else
                {
                    DelFloder(destPath);
                }
            }
            // At this point destPath is absent, either never there or just deleted, so this call
            // only creates it.
            CreateFloder(destPath, overWrite);
            DirectoryInfo dir = new DirectoryInfo(sourcePath);
            DirectoryInfo[] dirs = dir.GetDirectories();
            FileInfo[] files = dir.GetFiles();
            //复制子文件夹  
            foreach (DirectoryInfo subDir in dirs)
            {
                // Each subfolder is rebuilt beneath the new destination before the files of this
                // level are copied. The status strings returned by these nested calls are not
                // checked, so the final message reports success once both loops finish.
                CopyFloder(Path.Combine(sourcePath, subDir.Name), Path.Combine(destPath, subDir.Name), overWrite);
            }
            //复制文件
            foreach (FileInfo file in files)
            {
                CopyFile(Path.Combine(sourcePath, file.Name), Path.Combine(destPath, file.Name), overWrite);
            }
            return "文件夹复制成功!";
        }
        #endregion

        #region 其他方法
        ///<summary>
        ///新增文件夹的子文件夹。
        ///</summary>
        ///<param name="floderPath">文件夹路径</param>
        ///<param name="subFloderName">子文件夹名称(不需包含"\"或"/")</param>
        ///<param name="overWrite">是否覆盖子文件夹，true为覆盖，false为不覆盖</param>
        public static string AddSubFloder(string floderPath, string subFloderName, bool overWrite)
        {
            // The subfolder path is joined with a backslash, so "D:\Data" and "Logs" give
            // "D:\Data\Logs".
            if (Directory.Exists(floderPath + "\\" + subFloderName))
            {
                if (!overWrite)
                {
                    return "子文件夹已存在!";
                }
                else
                {
                    if (!Directory.Exists(floderPath))
                    {
                        //父文件夹不存在
                        CreateFloder(floderPath);
                    }
                    DelFloder(floderPath + "\\" + subFloderName);
                    // Creating the subfolder relies on the process-wide current directory. It
                    // stays set to floderPath after the method returns and affects later relative
                    // paths anywhere in the process.
                    Directory.SetCurrentDirectory(floderPath);
                    Directory.CreateDirectory(subFloderName);
                    return "子文件夹创建成功!";
                }
            }
            if (!Directory.Exists(floderPath))
            {
                //父文件夹不存在
                CreateFloder(floderPath);
            }
            Directory.SetCurrentDirectory(floderPath);
            Directory.CreateDirectory(subFloderName);
            return "子文件夹创建成功!";
        }

        /// <summary>
        /// 文件MD5。
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string FileMD5(string filePath)
        {
            var MD5 = new MD5CryptoServiceProvider();
            // The stream is opened read-only with FileShare.Read and an 8 KB buffer, so other
            // readers can keep the file open while it is hashed.
            var InputStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read, 8192);
            byte[] ValueByte = MD5.ComputeHash(InputStream);
            InputStream.Close();
            // BitConverter gives dash-separated uppercase hex, so removing the dashes leaves 32
            // uppercase hex characters for the 16-byte MD5 digest.
            return BitConverter.ToString(ValueByte).Replace("-", "");
        }
        #endregion
    }
}
