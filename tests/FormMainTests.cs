/*
 * Drives the main window through TestProgram.Start, which seeds the settings with programs and
 * their knob numbers, then checks which ListView each program appears in and what the settings
 * file holds after drops. Knob lists are read by index, so knobs[1] is the second knob and holds
 * programs with AssignmentPoti 2. Saved reads the settings file back and deletes it, so each save
 * check needs a fresh save in front of it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VisualMischpultTreiber.Tests
{
    public class FormMainTests
    {
        private static readonly string Icon = Path.GetFullPath("icon_Mixer.ico");

        [Fact]
        public void MainWindowShowsOneListPerKnobAndTheUnassignedPrograms()
        {
            // With three knobs, player (1) lands on the first knob and browser (3) on the third;
            // chat (0) and noicon, whose icon path points at no file, land in the unassigned list,
            // while hidden (-1) appears in no list.
            FormMain form = TestProgram.Start(3,
                new ExePropertys("player", Icon, 1),
                new ExePropertys("browser", Icon, 3),
                new ExePropertys("chat", Icon, 0),
                new ExePropertys("hidden", Icon, -1),
                new ExePropertys("noicon", "missing.exe", 0));

            List<UserControlPoti> knobs = TestProgram.Knobs(form);
            Assert.Equal(new[] { "1", "2", "3" }, knobs.Select(knob => knob.LabelPotiID.Text));
            Assert.Equal(new[] { "player" }, TestProgram.Names(knobs[0].listViewPotiProgramms));
            Assert.Empty(TestProgram.Names(knobs[1].listViewPotiProgramms));
            Assert.Equal(new[] { "browser" }, TestProgram.Names(knobs[2].listViewPotiProgramms));
            Assert.Equal(new[] { "chat", "noicon" }, TestProgram.Names(TestProgram.Find<ListView>(form, "ListViewProgramCollection")));
        }

        [Fact]
        public void DroppedProgramsMoveBetweenKnobAndProgramListAndAreSaved()
        {
            FormMain form = TestProgram.Start(4,
                new ExePropertys("player", Icon, 0),
                new ExePropertys("browser", Icon, 0),
                new ExePropertys("chat", Icon, 0));
            ListView programs = TestProgram.Find<ListView>(form, "ListViewProgramCollection");
            // Removing the file makes the following Saved check pass only if the drop itself wrote
            // the file.
            File.Delete(Globals.Setting.Filename);

            Drop(TestProgram.Knobs(form)[1].listViewPotiProgramms, "player", "browser");
            Assert.Equal(new[] { "browser", "player" }, TestProgram.Names(TestProgram.Knobs(form)[1].listViewPotiProgramms));
            Assert.Equal(new[] { "chat" }, TestProgram.Names(programs));
            // The saved list keeps its seeded order player, browser, chat, so 2, 2, 0 means player
            // and browser now belong to knob 2.
            Assert.Equal(new[] { 2, 2, 0 }, Saved());

            // Only the first name changes; the list is refreshed and saved all the same.
            Drop(programs, "player", "chat");
            Assert.Equal(new[] { "browser" }, TestProgram.Names(TestProgram.Knobs(form)[1].listViewPotiProgramms));
            Assert.Equal(new[] { "chat", "player" }, TestProgram.Names(programs));
            Assert.Equal(new[] { 0, 2, 0 }, Saved());

            File.Delete(Globals.Setting.Filename);
            // Browser is already on knob 2, so nothing changes and the missing file shows that no
            // save happened.
            Drop(TestProgram.Knobs(form)[1].listViewPotiProgramms, "browser");
            Assert.False(File.Exists(Globals.Setting.Filename));
        }

        /// <summary>
        /// Raises the list's DragDrop event with the names, as a drag from another list does.
        /// </summary>
        private static void Drop(ListView target, params string[] names)
        {
            // The names travel as a List<string> inside the DataObject, the form a drag from
            // another list carries.
            DragEventArgs e = new DragEventArgs(new DataObject(names.ToList()), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            // OnDragDrop is protected, so it is reached by reflection; it raises the DragDrop
            // handlers as a real drop would.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
        }

        private static IEnumerable<int> Saved()
        {
            return TestProgram.Saved().SavedExePropertyList.Select(exe => exe.AssignmentPoti);
        }
    }
}
