/*
 * Example host: does the host application's part and no more. It connects stand-in boards (a
 * mother board whose Owner is the first argument, default MIP, and a Servos14 daughter), points
 * the configuration file at config.ini beside the program and opens each board's window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AlbatrossService;
using SimCards;
using SimDefinitions;
using SismoFlightSimModules;

namespace AlbatrossHost
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            SimCardMother oMother = new SimCardMother("Mother", args.Length > 0 ? args[0] : ConsFS.MIP);
            SimCardsMger.Connect(oMother);
            SimCardsMger.Connect(new ServosDaughter(SimCardBoardID.Servos14.ToString(), oMother));
            ModulesCfg.ConfigFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini");

            Form oMain = new Form { Text = "Albatross host - " + oMother.Owner, Width = 480, Height = 220 };
            FlowLayoutPanel oPanel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            Label oRestart = new Label { AutoSize = true, Text = "" };
            AlbatrossMger oMger = new AlbatrossMger(oMain, new SismoFlightSimModsMger());
            oMger.RestartEvt += (sender, e) => oRestart.Text = "Restart requested: " + e;
            foreach (SimCardBoardID iID in Enum.GetValues(typeof(SimCardBoardID)))
            {
                Button oButton = new Button { Text = iID.ToString(), AutoSize = true };
                oButton.Click += (sender, e) => oMger.ShowSimCard(oMain, ConsFS.B737NG, iID, iID.ToString());
                oPanel.Controls.Add(oButton);
            }
            oPanel.Controls.Add(oRestart);
            oMain.Controls.Add(oPanel);
            oMain.FormClosed += (sender, e) => oMger.Dispose();
            Application.Run(oMain);
        }
    }
}
