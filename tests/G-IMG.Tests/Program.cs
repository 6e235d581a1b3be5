using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CommonTools;

// Mono's windows and controls are not made for several threads at once: the tests run one by one
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace G_IMG.Tests
{
    // starts the main window as the program does, with the settings a test needs
    static class Program
    {
        public static string Config
        {
            get { return Path.Combine(Application.StartupPath, "config", "g-img.gsys"); }
        }

        /// <summary>
        /// Starts with the default settings, changed by "key=value" pairs, and the archives as
        /// command line arguments.
        /// </summary>
        public static frmMain Start(string[] settings, params string[] args)
        {
            // the test host runs from the SDK's folder: the program's files go beside it
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "language"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language", "english.lng"), Path.Combine(Application.StartupPath, "language", "english.lng"), true);
            if (File.Exists(Config))
            {
                File.Delete(Config);
            }
            new frmMain(new string[0]).Dispose();
            settingsFile file = new settingsFile(Config);
            file.setValue("showPreview", "false");
            foreach (string setting in settings)
            {
                file.setValue(setting.Split('=')[0], setting.Substring(setting.IndexOf('=') + 1));
            }
            file.saveFile();
            // the lists keep a selection once they are on screen
            frmMain form = new frmMain(args);
            form.Show();
            return form;
        }

        public static object Call(frmMain form, string method, params object[] args)
        {
            return typeof(frmMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        public static T Field<T>(frmMain form, string field)
        {
            return (T)typeof(frmMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Answers each window that opens over the main one while that is open.
        /// </summary>
        public static void Answer(frmMain form, Action<Form> answer)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form)
                    {
                        answer(open);
                        break;
                    }
                }
            };
            form.Disposed += delegate { timer.Stop(); };
            timer.Start();
        }

        public static void Select(frmMain form, params int[] rows)
        {
            ListView list = form.IMGArchives[form.SelectedArchive].ListViewControl;
            list.SelectedItems.Clear();
            foreach (int row in rows)
            {
                list.Items[row].Selected = true;
            }
        }

        /// <summary>
        /// Drags the files over the selected archive's list and drops them where the list lets
        /// them, as Mono's drag from the file manager does: a copy, with no key held.
        /// </summary>
        public static void Drop(frmMain form, params string[] paths)
        {
            DragEventArgs drag = new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
            form.listView_DragOver(form, drag);
            if (drag.Effect != DragDropEffects.None)
            {
                form.listView_DragDrop(form, drag);
            }
        }
    }
}
