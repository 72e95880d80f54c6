using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DCB;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DCB.Tests
{
    /// <summary>Runs DCB as Program.Main does, on one UI thread shared by all tests, and answers its dialogs.</summary>
    public class App
    {
        /// <summary>
        /// All programs run one after the other on a single STA thread, as WinForms requires. The
        /// thread is a background thread, so it never keeps the test process alive.
        /// </summary>
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static readonly Assembly dcb = typeof(Form1).Assembly;

        static App()
        {
            var t = new Thread(() => { foreach (var a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static string Folder => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\DCB";
        public static string SettingsFile => Folder + "\\DCB - settings.hmr";

        public Form1 Main;
        public readonly List<string> Messages = new List<string>();
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        readonly List<string> unexpected = new List<string>();
        Exception failed;

        /// <summary>Clears what one run of the program leaves in memory, as a new process would have it.</summary>
        public static void Fresh()
        {
            // Program state lives in static fields, and the thread is reused between tests. So
            // every static field is set back to its default and each static initializer is run
            // again. Constants cannot be set and are skipped; open generic types are skipped too.
            foreach (var t in dcb.GetTypes().Where(t => !t.IsGenericTypeDefinition))
            {
                foreach (var f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsLiteral) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
                t.TypeInitializer?.Invoke(null, null);
            }
        }

        /// <summary>Starts the program with no settings file and no licence key, then runs the script once the window is ready.</summary>
        public static App Run(Action<App> script, bool keepSettings = false)
        {
            // Deleting the settings file and the registry key makes each run start like a first,
            // unlicensed launch. The false argument means a missing key is not an error.
            if (!keepSettings) File.Delete(SettingsFile);
            Registry.CurrentUser.DeleteSubKeyTree(GVars.mykey, false);
            var app = new App();
            Exception err = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { app.Start(script); }
                catch (Exception e) { err = e; }
                finally { done.Set(); }
            });
            Assert.True(done.Wait(TimeSpan.FromSeconds(90)), "the program did not end; open: " +
                string.Join(" / ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " " + f.Text + " " + f.Tag)) +
                "; messages: " + string.Join(" / ", app.Messages) + "; unexpected: " + string.Join(" / ", app.unexpected));
            // Failures are reported in this order: the script itself, a failed dialog answer, then
            // dialogs nobody answered.
            if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
            if (app.failed != null) ExceptionDispatchInfo.Capture(app.failed).Throw();
            Assert.True(app.unexpected.Count == 0, "unexpected dialogs: " + string.Join(" / ", app.unexpected));
            return app;
        }

        void Start(Action<App> script)
        {
            Fresh();
            Exception err = null;
            var watch = new System.Windows.Forms.Timer { Interval = 40 };
            watch.Tick += (s, e) => Watch();
            var go = new System.Windows.Forms.Timer { Interval = 100 };
            go.Tick += (s, e) =>
            {
                Main = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                // The script waits until Form1 is open, Form1.arranque is false and the window's
                // Tag is "0".
                if (Main == null || Form1.arranque || (string)Main.Tag != "0") return;
                go.Stop();
                // Both delays are zeroed so the run is not held up by waits.
                Form1.delay = 0;
                GVars.tdelay = 0;
                try { script(this); }
                catch (Exception ex) { err = ex; }
                // canclose is set first so the main window accepts the close and Program.Main
                // returns.
                if (!Main.IsDisposed) { Form1.canclose = true; Main.Close(); }
            };
            watch.Start();
            go.Start();
            // Program.Main runs its message loop on this thread, and both timers tick inside it
            // until the main window closes.
            dcb.GetType("DCB.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            watch.Dispose();
            go.Dispose();
            if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
        }

        void Watch()
        {
            // The forms are copied first, because answering a dialog opens and closes forms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is Form1 || !f.Visible || f.Tag as string == "answered") continue;
                // The tag stops a form from being answered twice. The handler below clears it once
                // the form hides.
                f.Tag = "answered";
                EventHandler hidden = null;   // a dialog shown again (file dialogs are) is a new question
                hidden = (s, e) => { if (!f.Visible) { f.Tag = null; f.VisibleChanged -= hidden; } };
                f.VisibleChanged += hidden;
                // Only message boxes that have a private msgbox_text field add to Messages.
                string text = (f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string) ?? "";
                if (text != "") Messages.Add(f.Text + " | " + text);
                // a dialog opened by this answer is answered by a watcher of its own
                var nested = new System.Windows.Forms.Timer { Interval = 40 };
                nested.Tick += (s, e) => Watch();
                nested.Start();
                if (answers.Count > 0)
                {
                    try { answers.Dequeue()(f); }
                    catch (Exception e) { failed = failed ?? e; f.Close(); }
                }
                else if (text != "" && AnswerOk) Click(f, "OK");
                else
                {
                    unexpected.Add(f.Text + " | " + text);
                    f.Close();
                }
                nested.Dispose();
            }
        }

        /// <summary>While set, message boxes that no answer was queued for are answered OK.</summary>
        public bool AnswerOk;

        /// <summary>Answers a file dialog: picks the file type (1 based), types the path, presses Open or Save.</summary>
        public static Action<Form> Pick(string path, int type = 0) => f =>
        {
            // Only plain ComboBoxes count, ordered from the top. The file name box comes first and
            // the file type box second.
            var boxes = All<ComboBox>(f).Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).ToList();
            if (type > 0) boxes[1].SelectedIndex = type - 1;
            boxes[0].Text = path;
            All<Button>(f).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        };

        public bool Said(string words) => Messages.Any(m => m.Contains(words));

        /// <summary>Queues what a person does with the next dialog the program opens.</summary>
        public App Then(Action<Form> answer) { answers.Enqueue(answer); return this; }

        /// <summary>Queues a click on the button with this caption in the next dialog.</summary>
        public App Then(string button) => Then(f => Click(f, button));

        public static void Click(Control parent, string caption)
        {
            // Mnemonic ampersands are stripped, so "&Execute" matches "Execute".
            var b = All<Button>(parent).FirstOrDefault(x => x.Text.Replace("&", "") == caption);
            Assert.True(b != null, "no button " + caption + " in " + parent.Text);
            b.PerformClick();
        }

        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t) yield return t;
                foreach (var d in All<T>(c)) yield return d;
            }
        }

        public static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public T Get<T>(string name) => Get<T>(Main, name);
        public TextBox Box(string name) => Get<TextBox>(name);
        public string Label(string name) => Get<Label>(name).Text;
        public void Click(string button) => Get<Button>(button).PerformClick();
        public void Menu(string item) => Get<ToolStripMenuItem>(item).PerformClick();
        public object Invoke(string method, params object[] args) =>
            typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main, args);
        public void Key(string handler, Keys keys) => Invoke(handler, Main, new KeyEventArgs(keys));
        public void Call(string handler) =>
            typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main, new object[] { Main, EventArgs.Empty });

        /// <summary>Types the values into the boxes, in order, as a person fills the form.</summary>
        public void Type(params string[] boxAndValue)
        {
            for (int i = 0; i < boxAndValue.Length; i += 2)
            {
                var tb = Box(boxAndValue[i]);
                tb.Enabled = true;
                tb.Text = boxAndValue[i + 1];
            }
        }

        /// <summary>What the licence check would leave for a licensed copy: the test's own call, behind the check.</summary>
        public void Licensed()
        {
            // These are the values the licence check sets for a licensed copy, plus the menu items
            // it enables.
            Form1.permit = true;
            GVars.licensed = true;
            GVars.licensee = "Test Licensee";
            foreach (var item in new[] { "mmetric", "mimperial", "minvestigate", "mskip", "mnsec", "msaveset", "mfade", "mshowa", "munlic", "mfy", "mmyf", "mdfactor", "mloadut", "mchecky" })
                Get<ToolStripMenuItem>(item).Enabled = true;
        }
    }
}
