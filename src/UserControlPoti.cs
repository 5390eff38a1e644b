/*
 * Shows the programs assigned to one poti and lets the user drag them between such controls. A
 * drag carries the texts of the selected items as a List<string>. A drop assigns each named
 * program to this control's ID, then refreshes the form and saves the settings only if at least
 * one assignment reported a change.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace VisualMischpultTreiber
{
    public partial class UserControlPoti : UserControl
    {
        

        public UserControlPoti()
        {
            InitializeComponent();

            listViewPotiProgramms.SmallImageList = new ImageList();
        }

        /// <summary>
        /// The poti ID that dropped programs are assigned to, left at 0 unless a caller sets it.
        /// </summary>
        public int ID;

        private void ListViewPotiProgramms_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;

                default:
                    return;
            }
            
            // A left click with nothing selected starts no drag.
            if (listViewPotiProgramms.SelectedItems.Count == 0) return;

            List<string> names = new List<string>();
            
            foreach (ListViewItem item in listViewPotiProgramms.SelectedItems)
            {
                names.Add(item.Text);
            }
            
            listViewPotiProgramms.DoDragDrop(names, DragDropEffects.Copy);
        }

        private void ListViewPotiProgramms_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(List<string>)))
            {
                List<string> names = (List<string>)e.Data.GetData(typeof(List<string>));
                if (names.Count != 0)
                    e.Effect = DragDropEffects.Copy;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        private void ListViewPotiProgramms_DragDrop(object sender, DragEventArgs e)
        {
            List<string> names = (List<string>)e.Data.GetData(typeof(List<string>));

            bool refresh = false;
            foreach (var name in names)
            {
                // The |= keeps refresh true once any assignment reports a change, and every later
                // name is still assigned.
                refresh |= Globals.Setting.ChangeAssignmentPotiByExeName(name, ID);
            }
            if (refresh)
            {
                Globals.formMain.RefreshShownPotis();
                Globals.formMain.RefreshShownExes();
                Globals.Setting.SettingSave();
            }
        }
    }
}
