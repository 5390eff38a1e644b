using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using CoreAudio;
using System.Xml.Serialization;
using System.Timers;

using System.Deployment.Application;


namespace VisualMischpultTreiber
{
    public partial class FormMain : Form
    {

        /// <summary>
        /// One settings form is reused. A form shown with ShowDialog is hidden rather than disposed
        /// on Close, so it can be shown again.
        /// </summary>
        FormSettings formSettings = new FormSettings();



        public FormMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// beim öffnen des Setting Fensters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Settings_Click(object sender, EventArgs e)
        {
            formSettings.ShowDialog();
        }

        /// <summary>
        /// bei Doppelklick auf das MixpultIcon unten rechts im Tray
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotifyIconMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double click toggles the window.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (this.Visible)
                    {
                        this.Hide();
                    }
                    else
                    {
                        Show();
                        WindowState = FormWindowState.Normal;
                        // Setting TopMost to true and then false brings the window to the front
                        // without keeping it on top.
                        TopMost = true;
                        TopMost = false;
                    }
                    break;
            }
        }

        private void FormMain_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the main window also hides the settings dialog.
            if (formSettings.Visible)
                formSettings.Hide();
        }

        /// <summary>
        /// Verhindert als erstes beim Systemstart das beenden
        /// dann Fragt es nach ob Mixer beendet werden soll. wenn ja
        /// schließt es das Programm.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No prompt during Windows shutdown, so the shutdown is not held up.
            if (e.CloseReason == CloseReason.WindowsShutDown)
                return;
            // Confirm user wants to close
            DialogResult dr = MessageBox.Show(this, "Wirklich beenden?", "beenden", MessageBoxButtons.YesNo);
            switch (dr)
            {
                case DialogResult.No:
                    // Only No cancels; any other answer lets closing go on.
                    e.Cancel = true;
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// beendet das NotifyIcon und schließt das Programm.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing removes the tray icon at once instead of leaving it until the process
            // ends.
            NotifyIconMain.Dispose();
            Application.Exit();
        }

        /// <summary>
        /// Beim Laden des Fensters soll der inhalt angzeigt werden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_Load(object sender, EventArgs e)
        {
            ListViewProgramCollection.SmallImageList = new ImageList();
            RefreshShownPotis();
            RefreshShownExes();
        }


        public void RefreshShownPotis()
        {
            // Clear does not dispose the image lists of the sliders it removes, so they are
            // disposed here.
            foreach (UserControlPoti old in FlowLayoutPanelPotis.Controls)
            {
                old.listViewPotiProgramms.SmallImageList.Dispose();
            }
            FlowLayoutPanelPotis.Controls.Clear();

            // Slider IDs are 1-based and slider i shows programs with AssignmentPoti i + 1. With
            // Poticount 4 the IDs are 1 to 4, and 0 stays free for the program list.
            for (int i = 0; i < Globals.Setting.Poticount; i++)
            {

                UserControlPoti poti = new UserControlPoti();
                poti.listViewPotiProgramms.SmallImageList = new ImageList();
                poti.LabelPotiID.Text = (i + 1).ToString();
                poti.ID = i + 1;

                foreach (ExePropertys exe in Globals.Setting.SavedExePropertyList)
                {
                    // ExtractAssociatedIcon throws for an empty or missing path. Such a program is
                    // then shown without an icon, so it can still be seen and reassigned.
                    try {
                        if (exe.AssignmentPoti == i + 1)
                        {
                            Icon icon = Icon.ExtractAssociatedIcon(exe.IconPath);
                            poti.listViewPotiProgramms.SmallImageList.Images.Add(icon);
                            // The item uses the index of the image just added, which keeps items
                            // and images paired.
                            poti.listViewPotiProgramms.Items.Add(exe.Name, poti.listViewPotiProgramms.SmallImageList.Images.Count - 1);

                        }
                    }
                    catch
                    {
                        if (exe.AssignmentPoti == i + 1)
                            poti.listViewPotiProgramms.Items.Add(exe.Name);
                    }
                }

                FlowLayoutPanelPotis.Controls.Add(poti);

            }
        }
        

        public void RefreshShownExes()
        {
            ListViewProgramCollection.BeginUpdate();

            // The old image list is disposed and a new one made on each refresh, which keeps old
            // icons from piling up.
            ListViewProgramCollection.SmallImageList.Dispose();
            ListViewProgramCollection.SmallImageList = new ImageList();
            ListViewProgramCollection.Clear();

            foreach (ExePropertys exe in Globals.Setting.SavedExePropertyList)
            {
                try
                {

                    // Only entries with 0 are listed here. Entries with -1 appear neither here nor
                    // on any slider.
                    if (exe.AssignmentPoti == 0)
                    {

                        Icon icon = Icon.ExtractAssociatedIcon(exe.IconPath);
                        ListViewProgramCollection.SmallImageList.Images.Add(icon);
                        ListViewProgramCollection.Items.Add(exe.Name, ListViewProgramCollection.SmallImageList.Images.Count - 1);
                    }     
                }
                catch
                {
                    // Without an icon the program is still listed, so it can be seen and reassigned.
                    if (exe.AssignmentPoti == 0)
                        ListViewProgramCollection.Items.Add(exe.Name);
                }

            }
            ListViewProgramCollection.EndUpdate();

        }

        /// <summary>
        /// beim klick auf eins der exes in der Liste werden die ausgewählten übergeben und der liste hinzugefügt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListViewProgramCollection_MouseDown(object sender, MouseEventArgs e)
        {

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (ListViewProgramCollection.SelectedItems.Count != 0)
                    {
                        List<string> names = new List<string>();
                        foreach (ListViewItem item in ListViewProgramCollection.SelectedItems)
                        {
                            names.Add(item.Text);
                        }
                        // The drag carries program names as List<string>, and drop targets accept
                        // only that type.
                        ListViewProgramCollection.DoDragDrop(names, DragDropEffects.Copy);
                    }


                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Prüft ob wir ein richtiges Objekt da folgen lassen. Wenn ja dann Counce auf Kopieren, sonst auf None
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListViewProgramCollection_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts only the List<string> payload produced by MouseDown above.
            if (e.Data.GetDataPresent(typeof(List<string>)))
            {
                List<string> names = (List<string>)e.Data.GetData(typeof(List<string>));
                if (names.Count != 0)
                    e.Effect = DragDropEffects.Copy;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Wenn wir ein Richtiges Objekt bekommen haben dann schmeiße sie in die Potiliste und lösche Sie aus der Liste der anzeige. Danah aktuallisiere die Potis und Listen neu und speichere sie in der Config Datei.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListViewProgramCollection_DragDrop(object sender, DragEventArgs e)
        {


            // Dropping onto the program list assigns the programs to 0, which is the unassigned
            // list.
            List<string> names = (List<string>)e.Data.GetData(typeof(List<string>));
            bool flag = false;
            foreach (string item in names)
            {

                flag |= Globals.Setting.ChangeAssignmentPotiByExeName(item,0);

            }
            if (flag)
            {
                Globals.formMain.RefreshShownPotis();
                Globals.formMain.RefreshShownExes();
                Globals.Setting.SettingSave();
            }
        }
        
        /// <summary>
        /// beendet das Programm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit still raises FormClosing, so the confirmation prompt applies here
            // too.
            Application.Exit();
        }

        private void NotifyIconMain_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    contextMenuStripNotifyIcon.Show();
                    break;
            }
        }

        /// <summary>
        /// ändert das Icon im Tray auf rot oder zurück auf blau, abhängig von normal
        /// </summary>
        /// <param name="normal">wenn nicht gewünscht wird bei true das Icon blau gestellt bzw. rot wenn false</param>
        public void RedNotifyIcon(bool normal)
        {
            if(normal)
            {
                // The icon files are looked up in the program's folder, whatever the current
                // working directory.
                NotifyIconMain.Icon = new Icon(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "icon_Mixer.ico"));
            }
            else
            {
                NotifyIconMain.Icon = new Icon(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "icon_Mixer_red.ico"));
            }
        }

        private void InfoToolStripMenuItemInfo_Click(object sender, EventArgs e)
        {
            string version;

            // CurrentDeployment throws when the program was not installed through ClickOnce, and
            // the fallback text is shown then.
            try { version = ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString(); }
            catch { version = "WIP Build"; }

            MessageBox.Show(version+"\n\nDie aktuellste Version gibt es unter:\nhttps://downloads.example/VisualMixer","Version\n");
        }

        private void FormMain_Deactivate(object sender, EventArgs e)
        {
            // Minimizing hides the window to the tray. Resetting to Normal makes it reappear
            // restored when shown again.
            if(WindowState==FormWindowState.Minimized)
            {
                Hide();
                WindowState = FormWindowState.Normal;
            }
        }
    }

}
