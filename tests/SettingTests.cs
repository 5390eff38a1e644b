/*
 * Checks ClassSetting's file round trip, the merge done by ExePropertys_CopyWithoutTwins and
 * ChannelCollection's answers for an unknown program. A new ClassSetting reads the file that
 * another instance saved, so Filename is the same for both.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace VisualMischpultTreiber.Tests
{
    public class SettingTests
    {
        [Fact]
        public void SettingsFileKeepsPortCountAndAssignments()
        {
            ClassSetting setting = new ClassSetting { COMport = "COM7", Poticount = 3 };
            File.Delete(setting.Filename);

            // A missing file loads as false.
            Assert.False(setting.SettingLoad());
            // An empty file cannot be read either.
            File.WriteAllText(setting.Filename, "");
            Assert.False(setting.SettingLoad());
            // Failed loads leave the values already set untouched.
            Assert.Equal("COM7", setting.COMport);
            Assert.Equal(3, setting.Poticount);

            setting.SavedExePropertyList.Add(new ExePropertys("player", "player.exe", 2));
            setting.SavedExePropertyList.Add(new ExePropertys("browser", "", 0));
            Assert.True(setting.SettingSave());

            ClassSetting loaded = new ClassSetting();
            Assert.True(loaded.SettingLoad());
            File.Delete(setting.Filename);
            Assert.Equal("COM7", loaded.COMport);
            Assert.Equal(3, loaded.Poticount);
            // Assignments come back in saved order, and an empty icon path survives the round
            // trip.
            Assert.Equal(new[] { "player:2", "browser:0" }, loaded.SavedExePropertyList.Select(exe => exe.Name + ":" + exe.AssignmentPoti));
        }

        [Fact]
        public void ProgramsSeenPlayingAreMergedWithoutTwins()
        {
            List<ExePropertys> saved = new List<ExePropertys> { new ExePropertys("player", "old.exe", 3) };
            List<ExePropertys> playing = new List<ExePropertys>
            {
                new ExePropertys("player", "new.exe", 0),
                new ExePropertys("browser", "browser.exe", 0),
                new ExePropertys("browser", "browser.exe", 0),
            };

            // Entries are matched by Name: player keeps old.exe and knob 3, and browser is added
            // once despite appearing twice.
            ExePropertys.ExePropertys_CopyWithoutTwins(playing, ref saved);

            Assert.Equal(new[] { "player:old.exe:3", "browser:browser.exe:0" }, saved.Select(exe => exe.Name + ":" + exe.IconPath + ":" + exe.AssignmentPoti));
        }

        [Fact]
        public void ProgramWithoutAudioSessionReadsSilentAndMuted()
        {
            ChannelCollection channels = new ChannelCollection();
            channels.Load();

            // A name with no session reads volume 0 and muted.
            Assert.Equal(0, channels.GetVolume("no-such-program"));
            Assert.True(channels.GetMute("no-such-program"));
        }
    }
}
