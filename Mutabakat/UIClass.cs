/*
 * Drives one shared wait form and shows DevExpress message and input dialogs. Every LoadingPanel
 * overload creates the SplashScreenManager on first use and keeps it in a static field, so later
 * calls show, retitle or close the same wait form. Each MesajGoster overload and InputBox first
 * tries to close that wait form and ignores any exception from the attempt, then opens its dialog.
 * The nested MessageBoxUserControl hosts the text editor that InputBox reads back.
 */
using System;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraSplashScreen;
using System.Threading;
using DevExpress.Utils;

namespace Mutabakat
{
   public static class UIClass
    {
        /// <summary>
        /// Created lazily by whichever LoadingPanel overload runs first. While it is still null,
        /// the dialog methods skip the close attempt.
        /// </summary>
        static SplashScreenManager ssm;

        /// <summary>
        /// Shows the wait form when goster is true, then applies any caption or description that is
        /// not empty. With goster false, the texts are still applied before the close, so
        /// LoadingPanel(false, "x") sets the description and then closes the form.
        /// </summary>
        public static void LoadingPanel(bool goster, string description, string caption = "")
        {
            if (ssm == null)
                ssm = new SplashScreenManager((Form)null, typeof(WaitForm1), true, true, SplashFormStartPosition.Default, Point.Empty);
            if (goster && !ssm.IsSplashFormVisible)
                ssm.ShowWaitForm();

            if (ssm.IsSplashFormVisible)
            {
                if (caption != "") { ssm.SetWaitFormCaption(caption); }
                if (description != "") { ssm.SetWaitFormDescription(description); }

            }

            if (!goster && ssm.IsSplashFormVisible)
            {
                // Blocks the calling thread for half a second before the form is closed.
                Thread.Sleep(500); // .5 second
                ssm.CloseWaitForm();
            }
        }

        /// <summary>
        /// Only toggles visibility. True opens a hidden form and false closes a visible one; any
        /// other combination does nothing.
        /// </summary>
        public static void LoadingPanel(bool goster = true)
        {
            if (ssm == null)
                ssm = new SplashScreenManager((Form)null, typeof(WaitForm1), true, true, SplashFormStartPosition.Default, Point.Empty);

            if (goster && !ssm.IsSplashFormVisible)
            {
                ssm.ShowWaitForm();
            }
            else
                if (!goster && ssm.IsSplashFormVisible)
            {
                Thread.Sleep(500); // .5 second
                ssm.CloseWaitForm();
            }
        }

        /// <summary>
        /// Opens the form if it is hidden and updates its texts, leaving it visible. This overload
        /// never closes the form.
        /// </summary>
        public static void LoadingPanel(string description, string caption = "")
        {
            if (ssm == null)
                ssm = new SplashScreenManager((Form)null, typeof(WaitForm1), true, true, SplashFormStartPosition.Default, Point.Empty);
            if (!ssm.IsSplashFormVisible)
                ssm.ShowWaitForm();

            if (ssm.IsSplashFormVisible)
            {
                if (caption != "") { ssm.SetWaitFormCaption(caption); }
                if (description != "") { ssm.SetWaitFormDescription(description); }

            }
        }

        /// <summary>
        /// Works like the overload above but sets only the description, so the caption keeps its
        /// previous value.
        /// </summary>
        public static void LoadingPanel(string description, bool loglamaYap)
        {
            if (ssm == null)
                ssm = new SplashScreenManager((Form)null, typeof(WaitForm1), true, true, SplashFormStartPosition.Default, Point.Empty);
            if (!ssm.IsSplashFormVisible)
                ssm.ShowWaitForm();

            if (ssm.IsSplashFormVisible)
            {
                if (description != "") { ssm.SetWaitFormDescription(description); }

            }
        }

        /// <summary>
        /// Shows a message with the information icon and a single OK button. The caption defaults
        /// to Bilgi.
        /// </summary>
        public static void MesajGoster(string Icerik, string Caption = "Bilgi")
        {
            try { if (ssm != null) { ssm.CloseWaitForm(); } }
            catch (Exception) {}
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Icon = SystemIcons.Information;
            args.Caption = Caption;
            args.Text = Icerik;
            args.Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK };
            args.DefaultButtonIndex = 1;
            args.Showing += Args_Showing;
            XtraMessageBox.Show(args);
        }

        /// <summary>
        /// Same dialog as above, except that the caller chooses the icon.
        /// </summary>
        public static void MesajGoster(string Icerik, string Caption,Icon iconType,int DelaySecond = 3000)
        {
            try { if (ssm != null) { ssm.CloseWaitForm(); } }
            catch (Exception) { }
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Icon = iconType;
            args.Caption = Caption;
            args.Text = Icerik;
            args.Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK };
            args.DefaultButtonIndex = 1;
            args.Showing += Args_Showing;
            XtraMessageBox.Show(args);
            
        }

        /// <summary>
        /// Sets no icon on the arguments, so the message box uses its own default.
        /// </summary>
        public static void MesajGoster(string Icerik, bool Delay , int DelaySecond = 3000 , string Caption = "Bilgi")
        {
            try { if (ssm != null) { ssm.CloseWaitForm(); } }
            catch (Exception) { }
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = Caption;
            args.Text = Icerik;
            args.Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK };
            args.DefaultButtonIndex = 1;
            args.Showing += Args_Showing;
            XtraMessageBox.Show(args);
        }

        /// <summary>
        /// The caller chooses the buttons and the default button index. Returns whichever button
        /// the user pressed, so callers can branch on the DialogResult.
        /// </summary>
        public static DialogResult MesajGoster(string Icerik, DialogResult[] dialog, Icon iconType, string Caption = "Bilgi", int buttonIndex = 1)
        {
            try { if (ssm != null) { ssm.CloseWaitForm(); } }
            catch (Exception) { }
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Icon = iconType;
            args.Caption = Caption;
            args.Text = Icerik;
            args.Buttons = dialog;
            args.DefaultButtonIndex = buttonIndex;
            args.Showing += Args_Showing;
            return XtraMessageBox.Show(args);
        }

        /// <summary>
        /// Returns the typed text only when the dialog ends with OK. Any other outcome returns the
        /// empty string that value starts with.
        /// </summary>
        public static string InputBox(string Caption = "Bilgi")
        {
            try { if (ssm != null) { ssm.CloseWaitForm(); } }
            catch (Exception) { }
            var value = String.Empty;
             TextEdit textEdit = new TextEdit();
            MessageBoxUserControl messageBoxUserControl = new MessageBoxUserControl(textEdit); 
            if (XtraDialog.Show(messageBoxUserControl, Caption, MessageBoxButtons.OK) == DialogResult.OK)
                value = textEdit.Text;
            return value;
        }
        private static void Args_Showing(object sender, XtraMessageShowingArgs e)
        {
        }
        /// <summary>
        /// Wraps the caller's TextEdit in a fill-docked layout with its label hidden. The caller
        /// keeps the reference and reads its Text after the dialog closes.
        /// </summary>
        public class MessageBoxUserControl : XtraUserControl
        {
            public MessageBoxUserControl(TextEdit textEdit)
            {
                LayoutControl layoutControl = new LayoutControl();
                layoutControl.Dock = DockStyle.Fill;
                

                layoutControl.AddItem(string.Empty, textEdit).TextVisible = false;

                this.Controls.Add(layoutControl);
                // Fixes the control at 100 pixels high and docks it to the top of its container.
                this.Height = 100;

                this.Dock = DockStyle.Top;
            }
        }
    }
}
