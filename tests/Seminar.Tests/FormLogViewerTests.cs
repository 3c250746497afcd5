/*
 * Builds FormLogViewer on temporary log files and reads back its list rows, checking plain and XML
 * logs, the level and text filters, levels that are refused, and a Colors file that is cut short.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Seminar.Tests
{
    public class FormLogViewerTests
    {
        /// <summary>
        /// The second column of each row holds the message text, and that is what these tests
        /// compare.
        /// </summary>
        static string[] Rows(FormLogViewer viewer)
        {
            return Form1Tests.Find<ListView>(viewer, "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void PlainAndXmlLogsLoadAndTheFiltersNarrowTheRows()
        {
            using (FormLogViewer viewer = new FormLogViewer(Form1Tests.TempFile("3 Motor stalled\n1 Start\n\n5 Done\n2 Motor warm\n")))
            {
                Assert.True(viewer.Success);
                Assert.Equal(new[] { "Motor stalled", "Start", "Done", "Motor warm" }, Rows(viewer));
                // The levels here are 3, 1, 5 and 2; a filter of 2 keeps the rows at level 2 or
                // below, which are Start and Motor warm.
                Form1Tests.Find<NumericUpDown>(viewer, "numericUpDownLevel").Value = 2;
                Assert.Equal(new[] { "Start", "Motor warm" }, Rows(viewer));
                // The text filter narrows the level-filtered rows further, so Motor stalled at
                // level 3 stays out.
                Form1Tests.Find<TextBox>(viewer, "textBoxFilter").Text = "Motor";
                Assert.Equal(new[] { "Motor warm" }, Rows(viewer));
            }

            string xml = "<log><message logLevel=\"2\">two</message></log>\n<log><message logLevel=\"1\">second block</message></log>\n";
            using (FormLogViewer viewer = new FormLogViewer(Form1Tests.TempFile(xml)))
            {
                Assert.True(viewer.Success);
                Assert.Equal(new[] { "two", "second block" }, Rows(viewer));
            }
        }

        [Fact]
        public void ALevelThatIsNotANumberOrBelowOneLeavesSuccessFalse()
        {
            // A level of X is not a number and 0 is below one; each file must raise exactly one
            // message and leave Success false.
            foreach (string log in new[] { "1 Start\nX broken\n", "1 Start\n0 Below one\n" })
            {
                FormLogViewer viewer = null;
                Assert.Equal(1, Dialogs.CloseWhile(() => viewer = new FormLogViewer(Form1Tests.TempFile(log))));
                Assert.False(viewer.Success);
            }
        }

        [Fact]
        public void AColorsFileThatIsCutShortIsIgnored()
        {
            try
            {
                // Colors is written to the working directory and deleted in finally, so no later
                // test reads it.
                File.WriteAllBytes("Colors", new byte[7]);
                using (FormLogViewer viewer = new FormLogViewer(Form1Tests.TempFile("1 Start\n")))
                {
                    Assert.True(viewer.Success);
                    Assert.Equal(new[] { "Start" }, Rows(viewer));
                }
            }
            finally
            {
                File.Delete("Colors");
            }
        }
    }
}
