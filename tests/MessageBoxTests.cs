/*
 * Checks myMessageBox's three modes: an input box whose OK hands back the typed text through a ref
 * argument, a yes/no box shown without a text box, and a modeless message that stays open until
 * its OK is clicked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NorleRio.Library;
using Xunit;
using static BelviTor.Tests.Kit;

namespace BelviTor.Tests
{
    /// <summary>
    /// The dialogs are modal; Kit.Answer's timer on the same thread answers the one that opens
    /// (needs a display: the tests run under Xvfb).
    /// </summary>
    public class MessageBoxTests
    {
        /// <summary>
        /// Looks only among the form's direct children and takes the first match, so a missing
        /// button throws before any click is made.
        /// </summary>
        private static void Click(Form f, string button)
        {
            ((Button)f.Controls.Find(button, false)[0]).PerformClick();
        }

        [Fact]
        public void InputReturnsTheTypedTextOnOk()
        {
            // The answer is set up before GetInput because that call blocks until the dialog
            // closes.
            Answer("RESET DATA FILES!", f =>
            {
                f.Controls.OfType<TextBox>().Single().Text = "*0142";
                Click(f, "btnOK");
            });
            string value = String.Empty;
            Assert.Equal(DialogResult.OK, myMessageBox.GetInput("RESET DATA FILES!", "CLEAR OUT ALL DATA FILES?", ref value));
            Assert.Equal("*0142", value);
        }

        [Fact]
        public void YesNoModeShowsYesAndNoWithoutInput()
        {
            Form shown = null;
            Answer("Delete", f =>
            {
                shown = f;
                Assert.Empty(f.Controls.OfType<TextBox>());
                // In YesNo mode btnCancel is relabelled No, and clicking it gives DialogResult.No.
                Assert.Equal("No", f.Controls.Find("btnCancel", false)[0].Text);
                Click(f, "btnCancel");
            });
            Assert.Equal(DialogResult.No, myMessageBox.Show("Remove this inspection?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question));
            Assert.NotNull(shown);
        }

        [Fact]
        public void ModelessMessageStaysOpenUntilItsOkIsClicked()
        {
            var f = myMessageBox.Show("Working...", false);
            Assert.True(f.Visible);
            Click(f, "btnOK");
            Assert.False(f.Visible);
        }
    }
}
