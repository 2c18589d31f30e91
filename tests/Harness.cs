using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RangeAnalyze.Tests {
    // The real Main behind the licence check, as on a whitelisted machine: what Main_Load does after the check.
    // The test's thread is the form's UI thread and pumps its messages while the analysis threads run.
    public sealed class Harness : IDisposable {
        public readonly Main Form = new Main();
        private readonly List<string> files = new List<string>();

        public Harness() {
            Form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form, "Main_Load");
            Form.CreateControl();
            Set("whitelist", true);
            Call("InitForms");
            Call("ClearForms");
            Call("SendCBFuncToCpp");
        }

        public T Get<T>(string name) {
            return (T)typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Set(string name, object value) {
            typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, value);
        }

        public object Call(string name, params object[] args) {
            return typeof(Main).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
        }

        public Chart Chart(string name) { return Get<Chart>(name); }

        public string Write(IEnumerable<string> lines) {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            files.Add(path);
            return path;
        }

        // What button_openfile_Click does once its dialog has given the file, then waits for every analysis thread.
        public void Open(string path) {
            Set("table_all_done", false);
            Set("filePath", path);
            Call("ClearForms");
            Thread analyze = new Thread(Form.startAnalyze);
            Set("analyzeThread", analyze);
            analyze.Start();
            string[] threads = { "analyzeThread", "LockTimeThread", "CN0Thread", "DataTableThread", "CPUIdleThread", "ContinueThread", "obsNumThread" };
            Pump(() => threads.All(t => Get<Thread>(t) == null || !Get<Thread>(t).IsAlive));
        }

        public void Pump(Func<bool> done) {
            DateTime deadline = DateTime.Now.AddSeconds(30);
            while (!done()) {
                if (DateTime.Now > deadline) {
                    throw new TimeoutException();
                }
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Application.DoEvents();
        }

        // Opens the file while closing the message box that it shows, and gives the box's text.
        public string OpenExpectingMessage(string path) {
            string text = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) => {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList()) {
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    box.Invoke(new Action(box.Close));
                }
            };
            timer.Start();
            Open(path);
            Pump(() => text != null);
            timer.Dispose();
            return text;
        }

        public void Dispose() {
            Form.Dispose();
            files.ForEach(File.Delete);
        }
    }

    // Log records of the receiver's ASCII format.
    public static class Log {
        public const uint LOCKED = 0x1c00;   // phase lock, parity known, code lock
        public const uint GPS_L1 = LOCKED, GPS_L2C = LOCKED | 17u << 21, BDS_B1I = LOCKED | 4u << 16, GLO_L1 = LOCKED | 1u << 16;

        public static double Psr(int prn, double sow) { return 20000000 + prn * 1000 + sow; }

        // A RANGEA observation: PRN, GLONASS frequency, psr, psr std, adr, adr std, dopp, C/N0, locktime, ch-tr-status.
        public static string Range(int prn, double cn0, double locktime, uint status, double sow = 0) {
            return string.Join(",", prn, 0, Psr(prn, sow), 0.05, -prn * 100.5, 0.01, -prn * 10.25, cn0, locktime, status.ToString("x8"));
        }

        // An OBSVMA observation: system frequency, PRN, psr, adr, psr std, adr std, dopp, C/N0, reserved, locktime, ch-tr-status.
        public static string Obsv(int prn, double cn0, double locktime, uint status, double sow = 0) {
            return string.Join(",", 0, prn, Psr(prn, sow), -prn * 100.5, 0.05, 0.01, -prn * 10.25, cn0, 0, locktime, status.ToString("x8"));
        }

        public static string Record(string name, int week, double sow, double idle, params string[] observations) {
            return "#" + name + ",COM1,0," + idle + ",FINESTEERING," + week + "," + sow.ToString("F3") + ",02000020,cdba,16809;"
                   + observations.Length + (observations.Length > 0 ? "," : "") + string.Join(",", observations) + "*1a2b3c4d";
        }

        public static DateTime Utc(int week, double sow) {
            return new DateTime(1980, 1, 6).AddSeconds(week * 604800 + sow - 18);
        }
    }
}
