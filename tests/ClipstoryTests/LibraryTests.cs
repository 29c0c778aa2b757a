/*
 * Tests the file and string helpers on throwaway files, and the question dialog of AppError. Each
 * file test writes with CreateTextFile, reads the file back with the helper under test, and checks
 * that helper's error number, which is how these helpers report failures. The question is asked on
 * its own STA thread while the test thread finds and clicks the dialog's button.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace ClipstoryTests
{
    public class LibraryTests
    {
        private static string NewFolder()
        {
            // A Guid in N format gives each test its own folder, so files from different tests
            // cannot collide.
            string folder = Path.Combine(Path.GetTempPath(), "clipstory-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void SettingsFileInTheProgramsFormatIsReadBack()
        {
            string file = Path.Combine(NewFolder(), "audioSettings.file");
            AppFileOperations fileOps = new AppFileOperations();
            // Four lines: a value, an empty value, a value that holds the separator, and a line
            // with no separator.
            Assert.True(fileOps.CreateTextFile(file, "ENABLE_AUDIO=true\r\nTEXT_AUDIO=\r\nHTML_AUDIO=C:\\a=b.wav\r\nno separator"));

            AppStringOperations stringOps = new AppStringOperations();
            Hashtable table = stringOps.ReadPropertiesFromFileInHashTable(file, '=');

            Assert.Equal(0, stringOps.Error.ErrorNumber);
            // Three entries, because the line with no separator is left out.
            Assert.Equal(3, table.Count);
            Assert.Equal("true", table["ENABLE_AUDIO"]);
            Assert.True(table.Contains("TEXT_AUDIO"));
            // An empty value is stored as null under a key that is present, so Contains and the
            // indexer give different answers.
            Assert.Null(table["TEXT_AUDIO"]);
            // Only the first '=' splits the line, and the rest stays in the value.
            Assert.Equal("C:\\a=b.wav", table["HTML_AUDIO"]);
            // Hashtable keys compare case-sensitively, so a lower-case lookup finds nothing.
            Assert.Null(table["enable_audio"]);
        }

        [Fact]
        public void MissingSettingsFileGivesNullAndAnError()
        {
            AppStringOperations stringOps = new AppStringOperations();
            Assert.Null(stringOps.ReadPropertiesFromFileInHashTable(Path.Combine(NewFolder(), "none.file"), '='));
            Assert.NotEqual(0, stringOps.error.ErrorNumber);
        }

        [Fact]
        public void TextFileIsReplacedAndAFailedWriteReportsAnError()
        {
            string folder = NewFolder();
            string file = Path.Combine(folder, "settings.file");
            AppFileOperations fileOps = new AppFileOperations();
            Assert.True(fileOps.CreateTextFile(file, "READ_HTML=true"));
            // Writing again replaces the content rather than appending to it.
            Assert.True(fileOps.CreateTextFile(file, ""));
            Assert.Equal("", File.ReadAllText(file));

            // The parent folder does not exist and is not created, so the write returns false and
            // leaves a nonzero error number.
            Assert.False(fileOps.CreateTextFile(Path.Combine(folder, "missing", "x.file"), "x"));
            Assert.NotEqual(0, fileOps.Error.ErrorNumber);
        }

        [Fact]
        public void DeletionListIsReadOneFilePerLineAndAMissingListIsNoError()
        {
            string folder = NewFolder();
            string list = Path.Combine(folder, "markedFiles.txt");
            AppFileOperations fileOps = new AppFileOperations();
            // A missing list returns null with error number 0, unlike the settings reader, which
            // sets an error for a missing file.
            Assert.Null(fileOps.ReadTextFileAsStringList(list));
            Assert.Equal(0, fileOps.Error.ErrorNumber);

            string first = Path.Combine(folder, "a.iclps");
            // The space in the name shows that each line is kept whole.
            string second = Path.Combine(folder, "b c.aclps");
            fileOps.CreateTextFile(list, first + AppPrimaryDefs.NEWLINE + second + AppPrimaryDefs.NEWLINE);
            List<string> read = fileOps.ReadTextFileAsStringList(list);
            // The trailing NEWLINE can leave an empty last entry, so empty lines are dropped
            // before the comparison.
            Assert.Equal(new[] { first, second }, read.Where(l => l.Length > 0).ToArray());
        }

        [Fact]
        public void QuestionAnsweredYesOrNoSetsIsOkOrCancel()
        {
            Assert.True(AnswerQuestion("Yes"));
            Assert.False(AnswerQuestion("No"));
        }

        private static bool AnswerQuestion(string button)
        {
            AppError question = new AppError(AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION,
                AppPrimaryDefs.ERROR_TYPE_QUESTION, AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS,
                AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS,
                AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_TEXT);
            Assert.False(question.IsOkOrCancel);
            // HandleError shows a modal dialog and blocks, so it runs on a second STA thread while
            // this thread clicks the button.
            Thread asking = new Thread(() => question.HandleError(true, false));
            asking.SetApartmentState(ApartmentState.STA);
            asking.Start();
            // Polls for up to ten seconds for a shown dialog with that button, then clicks it on
            // the dialog's own thread through Invoke.
            TestUi.ClickButtonOfOpenDialog(button);
            // The join proves that HandleError returned after the click and before its flag is
            // read.
            Assert.True(asking.Join(10000));
            return question.IsOkOrCancel;
        }
    }
}
