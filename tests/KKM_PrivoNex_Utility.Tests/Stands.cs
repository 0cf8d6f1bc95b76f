using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KKM_PrivoNex_Utility.Tests
{
    /// <summary>
    /// Стенд: заглушка ККМ из stubs/ на паре pty от socat; программа открывает свой конец через PortName
    /// </summary>
    public sealed class Stands : IDisposable
    {
        public static readonly string Root = FindRoot();
        private static int s_count;
        private readonly List<Process> m_processes = new List<Process>();
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "kkm-test-" + Process.GetCurrentProcess().Id + "-" + ++s_count);
        public string ReceiptsFile => Path.Combine(Dir, "receipts.txt");

        /// <param name="dataFile">Данные ФН для заглушки; по умолчанию stubs/kkm.json</param>
        /// <param name="register">false - порт есть, но ККМ не отвечает</param>
        public Stands(string dataFile = null, bool register = true)
        {
            Directory.CreateDirectory(Dir);
            string program = Path.Combine(Dir, "program"), device = Path.Combine(Dir, "register");
            Start("socat", $"pty,raw,echo=0,link={program} pty,raw,echo=0,link={device}");
            Wait(() => File.Exists(device) && File.Exists(program));
            if (register)
                Start("python3", $"{Root}/stubs/kkm.py {device} {dataFile ?? Root + "/stubs/kkm.json"} {ReceiptsFile}");
            Properties.Settings.Default.PortName = program;
            Properties.Settings.Default.Timeout = 3000;
            Program.pr_CRC = false;
        }

        public void Start(string file, string args)
        {
            m_processes.Add(Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false }));
            Thread.Sleep(300);
        }

        public void Dispose()
        {
            foreach (Process p in m_processes)
                if (!p.HasExited) p.Kill();
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "kkm.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public static void Wait(Func<bool> done, int ms = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done(), "не дождались");
        }
    }

    /// <summary>
    /// Действия пользователя на формах: модальные сообщения читаются и закрываются первой кнопкой,
    /// в диалог выбора файла вписывается FileName
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static string FileName;
        /// <summary>
        /// Что делать с другой модальной формой
        /// </summary>
        public static Action<Form> OnForm;
        private static readonly HashSet<Form> s_answered = new HashSet<Form>();

        static Ui()
        {
            // диалог выбора файла в Mono открывается в папке рабочего стола и без неё не работает
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        public static void Run(Action act)
        {
            Messages.Clear();
            s_answered.Clear();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) => Answer();
                timer.Start();
                try
                {
                    act();
                    Application.DoEvents();
                }
                finally
                {
                    OnForm = null;
                }
            }
        }

        private static void Answer()
        {
            // закрытое окно может быть показано снова (диалог файла в Mono - одна и та же форма)
            s_answered.RemoveWhere(f => !f.Visible);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !s_answered.Add(f))
                    continue;
                // ответ - после выхода из таймера: окно может открыть ещё одно модальное окно
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Field<string>(f, "msgbox_text"));
                    f.BeginInvoke((Action)Field<Button[]>(f, "buttons").First(b => b != null).PerformClick);
                }
                else if (f.GetType().Name == "DialogForm" && Field<CommonDialog>(f, "owner") is FileDialog fd)
                {
                    Field<ComboBox>(fd, "fileNameComboBox").Text = FileName;
                    f.BeginInvoke((Action)Field<Button>(fd, "openSaveButton").PerformClick);
                }
                else if (f.Modal && OnForm != null)
                    f.BeginInvoke((Action)(() => OnForm(f)));
                else
                    s_answered.Remove(f);
            }
        }

        /// <summary>
        /// Открывает форму, как её открывает программа (события Load и Shown)
        /// </summary>
        public static T Show<T>() where T : Form, new()
        {
            var fm = new T();
            Run(fm.Show);
            return fm;
        }

        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }
    }
}
