using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using SimCards;
using SismoFlightSimModules;

[assembly: Apartment(ApartmentState.STA)]

namespace AlbatrossService.Tests
{
    [SetUpFixture]
    public class Setup
    {
        [OneTimeSetUp]
        public void ThrowFromHandlers() => Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
    }

    /// <summary>
    /// Drives the forms as a user would: the modal ones through a timer that acts while they run.
    /// </summary>
    public static class Ui
    {
        public const string Config = "FLAPS_POSITIONS=10;30;50;70;90;110;150;190;240\nTRIM_POSITIONS=20;128;230\nOXY_POSITIONS=20;230\n";

        public static string NewConfig()
        {
            ModulesCfg.ConfigFilePath = Path.GetTempFileName();
            File.WriteAllText(ModulesCfg.ConfigFilePath, Config);
            return ModulesCfg.ConfigFilePath;
        }

        /// <summary>
        /// A Servos14 daughter on a mother board that drives the module owner.
        /// </summary>
        public static ServosDaughter Board(string owner)
        {
            ServosDaughter oBoard = new ServosDaughter("Servos-" + owner, new SimCardMother("Mother-" + owner, owner));
            SimCardsMger.Connect(oBoard);
            return oBoard;
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        public static Form MessageBox() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");

        /// <summary>
        /// Runs step every 50 ms on the UI thread, also inside the modal loops (a step that opens
        /// one is entered again from within it), until the returned timer is disposed.
        /// </summary>
        public static IDisposable Drive(Action step)
        {
            // Mono holds a timer back while its tick runs, so the step is posted to run on its own.
            Control oPoster = new Control();
            IntPtr hHandle = oPoster.Handle;
            System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer { Interval = 50 };
            oTimer.Tick += (s, e) => oPoster.BeginInvoke(step);
            oTimer.Start();
            return oTimer;
        }

        /// <summary>
        /// Answers each message box with answer; returns how many it answered.
        /// </summary>
        public static Func<int> Answer(DialogResult answer)
        {
            int iCount = 0;
            System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer { Interval = 50 };
            oTimer.Tick += (s, e) =>
            {
                Form oBox = MessageBox();
                if (oBox != null && oBox.Visible && oBox.DialogResult == DialogResult.None)
                {
                    iCount++;
                    oBox.DialogResult = answer;
                }
            };
            oTimer.Start();
            return () => { oTimer.Dispose(); return iCount; };
        }

        /// <summary>
        /// Pumps the UI until cond holds, or fails after five seconds.
        /// </summary>
        public static void Until(Func<bool> cond, string what)
        {
            Stopwatch oWatch = Stopwatch.StartNew();
            while (!cond())
            {
                if (oWatch.ElapsedMilliseconds > 5000)
                    throw new TimeoutException(what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Scroll(TrackBar bar, int value)
        {
            bar.Value = value;
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { EventArgs.Empty });
        }
    }
}
