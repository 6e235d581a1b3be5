using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace CommonTools
{
    // small helpers shared by the forms
    public class CommonTools
    {
        /// <summary>
        /// The text after the last separator, or all of it when there is none. A backslash also
        /// stands for the platform's own separator, so "C:\a\b.img" and "/a/b.img" both give "b.img".
        /// </summary>
        public string getLastSection(string text, char separator)
        {
            int at = text.LastIndexOf(separator);
            if (separator == '\\')
            {
                at = Math.Max(at, text.LastIndexOf(Path.DirectorySeparatorChar));
            }
            return text.Substring(at + 1);
        }

        public string getFileNameFromPath(string path)
        {
            return getLastSection(path, '\\');
        }

        /// <summary>
        /// The folder part of a path, without its trailing separator.
        /// </summary>
        public string getDirectoryFromPath(string path)
        {
            string name = getFileNameFromPath(path);
            return path.Substring(0, Math.Max(0, path.Length - name.Length - 1));
        }

        /// <summary>
        /// Returns a copy with one extra null slot at the end.
        /// </summary>
        public string[] increaseStringArray(string[] originalArray)
        {
            string[] tempArray = new string[originalArray.Length + 1];
            for (int i = 0; i < originalArray.Length; i++)
            {
                tempArray[i] = originalArray[i];
            }
            return tempArray;
        }
    }

    // a key=value text file; other lines (comments) are kept as they are
    public class settingsFile
    {
        private string fileName;
        private List<string> lines = new List<string>();

        public settingsFile(string fileName)
        {
            this.fileName = fileName;
            if (File.Exists(fileName))
            {
                lines.AddRange(File.ReadAllLines(fileName));
            }
        }

        private int findKey(string key)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (lines[i].StartsWith(key + "="))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Everything after the first '=' of the key's line; "" for a missing key.
        /// </summary>
        public string getValue(string key)
        {
            int i = findKey(key);
            if (i == -1)
            {
                return "";
            }
            return lines[i].Substring(key.Length + 1);
        }

        public void setValue(string key, string value)
        {
            int i = findKey(key);
            if (i == -1)
            {
                lines.Add(key + "=" + value);
            }
            else
            {
                lines[i] = key + "=" + value;
            }
        }

        public void saveFile()
        {
            File.WriteAllText(fileName, string.Join("\r\n", lines.ToArray()) + "\r\n", Encoding.Unicode);
        }
    }

    // a language file's display name and path
    public class lngFileRef
    {
        private string name;
        private string file;

        public lngFileRef(string name, string file)
        {
            this.name = name;
            this.file = file;
        }

        public string Name
        {
            get { return name; }
        }

        public string File
        {
            get { return file; }
        }
    }

    // registers a file extension to a program for the current user
    public class FileExtension
    {
        private string id;
        private string description;
        private string exe;

        public FileExtension(string id, string description, string exe)
        {
            this.id = id;
            this.description = description;
            this.exe = exe;
        }

        public void SetExtension(string extension)
        {
            RegistryKey classes = Registry.CurrentUser.CreateSubKey(@"Software\Classes");
            classes.CreateSubKey(extension).SetValue("", id);
            RegistryKey program = classes.CreateSubKey(id);
            program.SetValue("", description);
            program.CreateSubKey(@"shell\open\command").SetValue("", "\"" + exe + "\" \"%1\"");
            classes.Close();
        }
    }
}
