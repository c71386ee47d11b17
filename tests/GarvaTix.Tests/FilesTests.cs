/*
 * Exercises the file search form and the lookup that maps a file extension to the program that
 * opens it. The first test writes three files into the SignedFiles subfolder of the application
 * folder and searches by loan id. It checks that only the two matching paths are listed, then
 * opens each one: a known extension must write a line to the log named by STAND_IN_LOG, and an
 * unknown one must raise a single message box. The second test shows that the lookup ignores case
 * and returns an empty string for an extension it does not know.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GarvaTix.Tests
{
    public class FilesTests
    {
        /// <summary>
        /// Creates an empty temp file and exports its path through STAND_IN_LOG before the open
        /// button is clicked, because ReadLog later expects the opener's line to have been written
        /// to that file.
        /// </summary>
        static string StandInLog()
        {
            string log = Path.GetTempFileName();
            System.Environment.SetEnvironmentVariable("STAND_IN_LOG", log);
            return log;
        }

        static string ReadLog(string log)
        {
            // Polls at most 50 times at 100 ms, about 5 seconds, because the line can arrive after
            // the click returns; if the file is still empty, the trimmed empty text fails the
            // comparison.
            for (int i = 0; i < 50 && new FileInfo(log).Length == 0; i++)
                System.Threading.Thread.Sleep(100);
            return File.ReadAllText(log).Trim();
        }

        [Fact]
        public void SearchFilesListsALoansDocumentsAndOpensTheChosenOne()
        {
            string folder = new FilesManip().getAppFolder() + "SignedFiles/";
            Directory.CreateDirectory(folder);
            foreach (string name in new[] { "L90001_1_form.pdf", "L90001_2_id.xyz", "L90002_1_other.pdf" })
                File.WriteAllText(folder + name, "x");

            files_search_frm form = new files_search_frm();
            form.Show();
            Support.Field<TextBox>(form, "search_tbx").Text = "L90001";
            Support.Click(form, "button1");
            DataGridView grid = Support.Field<DataGridView>(form, "files_grid");
            // Sorting on the path column makes the row order independent of the order in which
            // files are listed, so row 0 is always the file with index 1.
            grid.Sort(grid.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            Assert.Equal(new object[] { folder + "L90001_1_form.pdf", folder + "L90001_2_id.xyz" },
                new[] { grid.Rows[0].Cells[0].Value, grid.Rows[1].Cells[0].Value });
            // Subtracting the placeholder new row, when the grid shows one, counts only data rows,
            // so the file of the other loan id must be excluded.
            Assert.Equal(2, grid.Rows.Count - (grid.AllowUserToAddRows ? 1 : 0));

            string log = StandInLog();
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Assert.Empty(Support.Messages(() => Support.Click(form, "button2")));
            Assert.Equal("AcroRd32.exe opened " + folder + "L90001_1_form.pdf", ReadLog(log));

            grid.CurrentCell = grid.Rows[1].Cells[0];
            // The second file's extension maps to no program (an empty string in the lookup test),
            // so opening it raises exactly one message box.
            Assert.Single(Support.Messages(() => Support.Click(form, "button2")));

            Support.Field<TextBox>(form, "search_tbx").Text = "L99999";
            Support.Click(form, "button1");
            // A search that matches nothing must leave the grid empty rather than keep the
            // previous results.
            Assert.Equal(0, grid.Rows.Count - (grid.AllowUserToAddRows ? 1 : 0));
            form.Close();
        }

        [Fact]
        public void ProgramNamesFollowTheExtensionInAnyCase()
        {
            Assert.Equal("excel", FilesManip.get_process_name("xlsx"));
            Assert.Equal("winword", FilesManip.get_process_name("doc"));
            Assert.Equal("powerpnt", FilesManip.get_process_name("pptx"));
            Assert.Equal("AcroRd32.exe", FilesManip.get_process_name("pdf"));
            Assert.Equal("msaccess", FilesManip.get_process_name("mdb"));
            Assert.Equal("mspaint", FilesManip.get_process_name("JPG"));
            Assert.Equal("notepad", FilesManip.get_process_name("txt"));
            Assert.Equal("AcroRd32.exe", FilesManip.get_process_name("PDF"));
            Assert.Equal("mspaint", FilesManip.get_process_name("Gif"));
            Assert.Equal("", FilesManip.get_process_name("xyz"));
        }
    }
}
