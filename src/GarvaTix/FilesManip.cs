using System;
using System.Windows.Forms;

namespace GarvaTix
{
    class FilesManip
    {
        

        public FilesManip()
        {
        }
        // This method will return a Matching File Name
        public string[] getFileNamesContaining(string DirPath, string partOfFileName)
        {
            // Wrapping the text in wildcards matches it anywhere in the name. Empty text gives
            // "**", which matches every file. Results are full paths.
            string[] files_containing = System.IO.Directory.GetFiles(DirPath, "*" + partOfFileName + "*");
            return files_containing;
            
        }

        // This method will return the name of the program that opens the given file extension
        public static string get_process_name(string file_extension) {
            // Matching ignores case, so "PDF" and "Pdf" open as "pdf" does.
            switch (file_extension.ToLower()) {
                case "xls": case"xlsx":
                    return "excel";
                case "doc": case"docx":
                    return "winword";
                case "ppt": case "pptx":
                    return "powerpnt"; 
                case "pdf": 
                    return "AcroRd32.exe"; 
                case "mdb":case "mdbx":
                    return "msaccess"; 
                case "jpg": case "png": case "bmp": case "dib": case "jpe": case "jfif": case "gif": case "tif": case "tiff": case "jpeg":
                    return "mspaint";
                case "txt":
                    return "notepad";
                default:
                    return "";
            }
        }
        // This method will display The file in the Related Program
        public void displayFile(string fileName)
        {
            try
            {
                string[] strfile_extension = fileName.Split('.');
                using (System.Diagnostics.Process proc = new System.Diagnostics.Process())
                {
                    // Only the text after the last '.' is used. An empty program name makes Start
                    // throw, which the catch reports.
                    proc.StartInfo.FileName = get_process_name(strfile_extension[strfile_extension.Length-1]);
                    // Quotes keep a path with spaces as one argument.
                    proc.StartInfo.Arguments = "\"" + fileName + "\"";
                    proc.Start();
                }
            }
            catch(Exception ex)
            {
                dbase.msg(ex.Message, "", 0);
            }
        }
        // this method will return the path of the applicatin
        public string getAppFolder()
        {
            string[] strFullPath = Application.ExecutablePath.Split('\\', '/');
            string strPath= "";
            // Drops the final segment and keeps the trailing '/', e.g. "C:\app\tool.exe" or
            // "C:/app/tool.exe" gives "C:/app/".
            for (int i = 0; i < (strFullPath.Length - 1); i++)
                strPath += (strFullPath[i] + "/");

            return strPath;
        }
    }
}
