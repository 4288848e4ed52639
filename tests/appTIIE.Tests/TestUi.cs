using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace appTIIE.Tests
{
    /// <summary>
    /// One UI thread for every test: the forms live on it and the tests drive it from outside,
    /// answering the modal dialogs the program opens the way a user would.
    /// </summary>
    public static class Ui
    {
        private static readonly Control marshal;

        static Ui()
        {
            // PublishVersion lists the folders of %SystemRoot%, which Linux does not have.
            Environment.SetEnvironmentVariable("SystemRoot", Path.GetTempPath());
            ManualResetEventSlim ready = new ManualResetEventSlim();
            Control control = null;
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            marshal = control;
        }

        public static T Call<T>(Func<T> func) => (T)marshal.Invoke(func);

        public static void Call(Action action) => marshal.Invoke(action);

        /// <summary>Starts a call that may open modal dialogs; the task ends when the call does.</summary>
        public static Task Start(Action action)
        {
            TaskCompletionSource<bool> done = new TaskCompletionSource<bool>();
            marshal.BeginInvoke((Action)(() =>
            {
                try { action(); done.SetResult(true); }
                catch (Exception ex) { done.SetException(ex); }
            }));
            return done.Task;
        }

        public static void Finish(Task task)
        {
            Assert.True(task.Wait(30000), "the call did not end");
        }

        public static Form WaitForm(Func<Form, bool> match)
        {
            for (int i = 0; i < 300; i++)
            {
                Form form = Call(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f)));
                if (form != null) return form;
                Thread.Sleep(100);
            }
            throw new TimeoutException("no such window opened");
        }

        public static void Until(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !Call(condition); i++) Thread.Sleep(100);
            Assert.True(Call(condition));
        }

        /// <summary>Closes the next message box with OK and returns its text.</summary>
        public static string AnswerMessageBox()
        {
            Form box = WaitForm(f => f.GetType().Name == "MessageBoxForm");
            return Call(() =>
            {
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.DialogResult = DialogResult.OK;
                return text;
            });
        }

        /// <summary>Types a path into the next open or save dialog and accepts it.</summary>
        public static void AnswerFileDialog(string path)
        {
            Form dialog = WaitForm(f => f.GetType().Name == "DialogForm");
            Call(() =>
            {
                ComboBox name = Controls(dialog).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (path != null) name.Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child)) yield return grandChild;
            }
        }

        /// <summary>A private field of the object, such as a control of the form.</summary>
        public static T Get<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(obj);
        }

        /// <summary>Runs a private method of the object, such as an event handler.</summary>
        public static object Run(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
        }
    }

    /// <summary>
    /// The program's window, started as Program starts it, with its registry values pointing at a
    /// folder of its own.
    /// </summary>
    public sealed class App : IDisposable
    {
        public readonly FormTIIE Form;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "appTIIE-tests", Guid.NewGuid().ToString("N"));

        /// <summary>A null language keeps the choice saved in the registry.</summary>
        public App(int iModoExecucao, string sLanguage = "1")
        {
            Directory.CreateDirectory(Folder);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\appTIIE"))
            {
                key.SetValue("Path", Folder);
                if (sLanguage != null) key.SetValue("LanguageNumberTIIE", sLanguage);
            }
            // The start may open a message box: the call that shows the window is not waited for.
            FormTIIE form = null;
            Ui.Start(() =>
            {
                form = new FormTIIE();
                form.IModoExecucao = iModoExecucao;
                form.Show();
            });
            Form = Ui.Call(() => form);
        }

        public T Get<T>(string name) => Ui.Call(() => Ui.Get<T>(Form, name));

        public void Run(string handler, params object[] args) => Ui.Call(() => { Ui.Run(Form, handler, args); });

        public Task Start(string handler, params object[] args) => Ui.Start(() => Ui.Run(Form, handler, args));

        public string Text(string control) => Ui.Call(() => Ui.Get<Control>(Form, control).Text);

        public decimal Value(string control) => Ui.Call(() => Ui.Get<NumericUpDown>(Form, control).Value);

        public bool Checked(string control) => Ui.Call(() => Ui.Get<RadioButton>(Form, control).Checked);

        public void Dispose()
        {
            Ui.Call(() => Form.Dispose());
        }
    }

    /// <summary>The device stand-in of stubs/ on /dev/ttyUSB0, fresh for each test that uses it.</summary>
    public sealed class Board : IDisposable
    {
        private readonly Process process;

        public Board()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "tiie_board.py"))) dir = Path.GetDirectoryName(dir);
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "tiie_board.py") + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            Assert.StartsWith("TIIE board stand-in", process.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            // SIGTERM, so that the stand-in stops its socat too.
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit(5000);
        }
    }
}
