/*
 * Tests two helpers. CreateChks builds a group of toggle buttons that acts as either single choice
 * or multiple choice, depending on its flags. The myFile and myDirectory helpers ignore letter
 * case in file names and pass quietly over directories or files that already exist or are missing.
 */
using System.IO;
using System.Linq;
using NorleRio.Library;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Xunit;

namespace BelviTor.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void SingleChoiceGroupActsAsRadioButtons()
        {
            // ti is a running counter passed by ref. CreateChks advances it from 10 to 14 for
            // three choices, so the caller can keep numbering the controls it builds next.
            int ti = 10;
            // With these flags the group behaves as single choice.
            var box = myControls.CreateChks("Surface", "Dry;Wet;Icy", false, true, "", ref ti);
            Assert.Equal(14, ti);
            var items = box.Controls.Cast<RadToggleButton>().ToArray();
            Assert.Equal(new[] { "Dry", "Wet", "Icy" }, items.Select(b => b.Text));
            items[0].ToggleState = ToggleState.On;
            // Turning Icy on turns Dry off, as in a radio group; the ImageIndex becomes 1 on the
            // button that is on and 0 on the others.
            items[2].ToggleState = ToggleState.On;
            Assert.Equal(ToggleState.Off, items[0].ToggleState);
            Assert.Equal(new[] { 0, 0, 1 }, items.Select(b => b.ImageIndex));
        }

        [Fact]
        public void MultiChoiceGroupKeepsEachBoxOnItsOwn()
        {
            int ti = 0;
            var items = myControls.CreateChks("Defects", "Bent;Faded", true, false, "", ref ti).Controls.Cast<RadToggleButton>().ToArray();
            items[0].ToggleState = ToggleState.On;
            items[1].ToggleState = ToggleState.On;
            // In a multiple-choice group a button that is on shows image 3 and one that is off
            // shows image 2, and each button changes only its own state.
            Assert.Equal(new[] { 3, 3 }, items.Select(b => b.ImageIndex));
            items[0].ToggleState = ToggleState.Off;
            Assert.Equal(new[] { 2, 3 }, items.Select(b => b.ImageIndex));
        }
    }

    public class FileTests
    {
        [Fact]
        public void FileHelpersFindNamesThatDifferInCaseAndPassOverMissingOnes()
        {
            // A random folder under the temp path keeps separate test runs from sharing files.
            var dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            myDirectory.CreateDirectory(Path.Combine(dir, "App_Data"));
            // Creating a directory that already exists must not throw.
            myDirectory.CreateDirectory(Path.Combine(dir, "App_Data"));
            var flag = Path.Combine(dir, "App_Data", "NeedReset.pop");
            // The file is written in lower case while flag asks for mixed case; Exists with true
            // still finds it.
            File.WriteAllText(Path.Combine(dir, "App_Data", "needreset.pop"), "");
            Assert.True(myFile.Exists(flag, true));
            myFile.Delete(flag);
            Assert.False(myFile.Exists(flag, true));
            // Deleting a file that is already gone must not throw.
            myFile.Delete(flag);
            // Listing a folder that was never created returns an empty list rather than failing.
            Assert.Empty(myDirectory.GetFiles(Path.Combine(dir, "Reports")));
            Directory.Delete(dir, true);
        }
    }
}
