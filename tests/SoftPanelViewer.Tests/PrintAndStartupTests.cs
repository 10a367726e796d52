/*
 * Tests that printing the main window spreads twelve screens over more than two pages, with each
 * screen drawn on exactly one page. Also tests that the open-on-startup menu item writes and
 * deletes the viewer's value in the current user's Run key.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SoftPanelViewer.Tests {
    public class PrintAndStartupTests {
        // the names drawn on a page: the stand-in screens paint nothing, so each cluster of dark pixels is one name
        static int NamesDrawn(System.Drawing.Bitmap page) {
            int names = 0;
            bool[] darkColumns = null;
            // The loop runs one row past the bottom (y equal to Height) without reading any
            // pixels, so a band of dark rows that touches the last row is still closed and
            // counted.
            for (int y = 0; y <= page.Height; y++) {
                bool[] columns = new bool[page.Width];
                bool dark = false;
                for (int x = 0; y < page.Height && x < page.Width; x++) {
                    // A brightness under 0.5 counts as dark; dark records whether this row has any
                    // dark pixel.
                    dark |= columns[x] = page.GetPixel(x, y).GetBrightness() < 0.5f;
                }
                if (dark) {
                    // Dark rows are OR-ed into one column mask for each horizontal band of text.
                    darkColumns = darkColumns ?? new bool[page.Width];
                    for (int x = 0; x < page.Width; x++) darkColumns[x] |= columns[x];
                } else if (darkColumns != null) {
                    // gap starts at 100 so the first dark column always begins a name; after that,
                    // a new name needs more than 40 light columns since the last dark one.
                    // Example: dark columns 10 to 60 and 75 to 120 give one name (gap 15), while
                    // 10 to 60 and 150 to 200 give two names (gap 90).
                    for (int x = 0, gap = 100; x < page.Width; x++, gap++) {
                        if (darkColumns[x]) { if (gap > 40) names++; gap = 0; }
                    }
                    // The mask is reset so the next band of dark rows starts fresh.
                    darkColumns = null;
                }
            }
            return names;
        }

        [Fact]
        public void Printing_pages_every_screen_once_and_overflows_to_more_pages() {
            using (FormMain form = new FormMain()) {
                for (int i = 0; i < 12; i++) {
                    Ui.Call(form, "AddScreen", new VijeoControlConfiguration("Screen " + i, "10.0.0." + i, 80));
                }
                PrintDocument document = Ui.Get<PrintDocument>(form, "printWholeApplication");
                List<int> pageStarts = new List<int> { 0 };
                // After each page, the start of the next page is recorded: the form's next index
                // while more pages follow, otherwise 12 as the end. Each page's screen count is
                // the difference between neighbouring entries.
                document.PrintPage += (s, e) => pageStarts.Add(e.HasMorePages ? Ui.Get<int>(form, "nextPagePrintControlIndex") : 12);
                // PreviewPrintController renders pages to images in memory instead of sending them
                // to a printer, so the drawn names can be counted.
                PreviewPrintController preview = new PreviewPrintController();
                document.PrintController = preview;

                document.Print();

                // More than two entries means at least two pages were printed.
                Assert.True(pageStarts.Count > 2);
                PreviewPageInfo[] pages = preview.GetPreviewPageInfo();
                Assert.Equal(pageStarts.Count - 1, pages.Length);
                for (int page = 0; page < pages.Length; page++) {
                    // The names counted on each page image must equal the screens assigned to that
                    // page, so no screen is skipped or drawn twice.
                    Assert.Equal(pageStarts[page + 1] - pageStarts[page], NamesDrawn((System.Drawing.Bitmap)pages[page].Image));
                }
                // Page starts must rise strictly, so every page makes progress.
                for (int page = 1; page < pageStarts.Count; page++) {
                    Assert.True(pageStarts[page] > pageStarts[page - 1]);
                }
                Assert.Equal(12, pageStarts[pageStarts.Count - 1]);
            }
        }

        [Fact]
        public void Open_on_startup_adds_and_removes_the_viewer_in_the_Run_key() {
            const string run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
            // CreateSubKey makes sure the Run key exists, so OpenSubKey below does not return null
            // on a fresh profile.
            Registry.CurrentUser.CreateSubKey(run).Close();
            using (FormMain form = new FormMain()) {
                ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(form, "menuitemOpenOnWindowsStartup");

                // Checked is set first because the handler is called directly rather than through
                // a real click.
                item.Checked = true;
                Ui.Click(form, "menuitemOpenOnWindowsStartup_Click");
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run)) {
                    // The value is named after the product and holds the executable's path.
                    Assert.Equal(Application.ExecutablePath, key.GetValue("SoftPanel Viewer"));
                }

                item.Checked = false;
                Ui.Click(form, "menuitemOpenOnWindowsStartup_Click");
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run)) {
                    Assert.Null(key.GetValue("SoftPanel Viewer"));
                }
            }
        }
    }
}
