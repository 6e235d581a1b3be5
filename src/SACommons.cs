using System;
using System.IO;
using System.Windows.Forms;

namespace SACommons
{
    // runs a form as the application's main window, one copy of the program at a time
    public class SingleApplication
    {
        public static void Run(Form mainForm)
        {
            // the first copy holds a lock on this file until it ends
            FileStream running = new FileStream(Path.Combine(Path.GetTempPath(), Application.ProductName + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                running.Lock(0, 1);
            }
            catch (IOException)
            {
                // another copy is running
                running.Close();
                mainForm.Dispose();
                return;
            }
            Application.Run(mainForm);
            running.Close();
        }
    }
}
