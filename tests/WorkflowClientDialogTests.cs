/*
 * Tests the workflow client's dialog logic without its windows. The date and time format view
 * model is bound to a small IView that only records closing. The static helpers validate format
 * strings and put a variable tag into a path, and the destination path resolver runs against a
 * sample dictation made from the same variables. The three static variables are the known tags,
 * and what the resolver accepts depends on which of them it and the sample were given. The error
 * test also ties each resolver exception to a non-empty text in the dialog's string table.
 */
using System;
using System.Linq;
using System.Resources;
using SpeechExec.WorkflowManager.Client.UI.Enums;
using SpeechExec.WorkflowManager.Client.UI.Helpers;
using SpeechExec.WorkflowManager.Client.UI.Mvvm;
using SpeechExec.WorkflowManager.Client.UI.PropertyVariables;
using SpeechExec.WorkflowManager.Client.Wpf.Resources;
using SpExec.Core.UI.Wpf.Windows;
using Zentevik.GALNENIA.SpeechExec.Core;
using Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.Exceptions.PropertyVariables;
using Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.PropertyVariables;
using Zentevik.GALNENIA.SpeechExec.Shared;
using Xunit;

namespace ClientApps.Tests
{
    // 037's view models and helpers as 038's windows drive them (the windows and DestinationPathViewModel, which
    // holds a WPF Window, can't load under Mono). The sample date of DateTimeHelper is 2009-01-02 03:04:05.
    public class WorkflowClientDialogTests
    {
        /// <summary>
        /// The first argument is the tag written in a path; resolving replaces it with the sample's
        /// value, so %AUTHOR% becomes Test_Author.
        /// </summary>
        private static readonly DestinationPathVariable Author = new DestinationPathVariable("%AUTHOR%", "Author", enBasicTypes.STRING, "Author");
        private static readonly DestinationPathVariable RecordingDate = new DestinationPathVariable("%DATE%", "RecordingDate", enBasicTypes.DATE, "Recording date");
        private static readonly DestinationPathVariable Length = new DestinationPathVariable("%LENGTH%", "Length", enBasicTypes.LONG, "Length");

        /// <summary>
        /// Close only sets IsClosed, so a test can see that CloseWindowCommand reached the view.
        /// </summary>
        private class View : IView
        {
            public bool IsClosed;

            public void Close()
            {
                IsClosed = true;
            }
        }

        [Fact]
        public void DefaultDateTimeFormat_ValidatesTheFormats_AppendsSamples_AndPreviewsTheCombinedFormat()
        {
            var view = new View();
            var viewModel = new DefaultDateTimeFormatViewModel(view);

            // one letter is the day, not .NET's short date
            viewModel.DateFormat = "d";
            // ParsedDateAndTime holds either the preview of the sample date or the first
            // validation message.
            Assert.Equal("2", viewModel.ParsedDateAndTime);

            viewModel.DateFormat = "";
            Assert.Equal("Date format cannot be empty", viewModel.ParsedDateAndTime);
            // While a format is invalid, IsInvalid is set and the close command can't run.
            Assert.True(viewModel.IsInvalid);
            Assert.False(viewModel.CloseWindowCommand.CanExecute(null));
            viewModel.DateFormat = "- _";
            Assert.Equal("Date format has to include at least one field", viewModel.ParsedDateAndTime);
            // '/' is not among the accepted separators; the helper test shows '-', ' ', '.' and
            // '_' passing.
            viewModel.DateFormat = "dd/MM";
            Assert.Equal("Date format contains invalid character", viewModel.ParsedDateAndTime);
            // 'h' is not a time letter, but the message still names the date because the date
            // format is checked first.
            viewModel.TimeFormat = "HHh";
            Assert.Equal("Date format contains invalid character", viewModel.ParsedDateAndTime);
            viewModel.DateFormat = "d";
            Assert.Equal("Time format contains invalid character", viewModel.ParsedDateAndTime);
            viewModel.TimeFormat = "";
            Assert.Equal("Time format cannot be empty", viewModel.ParsedDateAndTime);

            Assert.False(viewModel.AppendSampleItemCommand.CanExecute(null));
            // Each sample goes to the format of its kind: MM is added to the date format "d", and
            // HH to the empty time format.
            viewModel.SelectedSampleItem = viewModel.SampleItems.Single(item => item.PlaceHolder == "MM");
            viewModel.AppendSampleItemCommand.Execute(null);
            viewModel.SelectedSampleItem = viewModel.SampleItems.Single(item => item.PlaceHolder == "HH");
            viewModel.AppendSampleItemCommand.Execute(null);
            viewModel.SelectedDateTimePartSeparator = viewModel.DateTimeFormatPartSeparators.Single(separator => separator.Separator == "_");

            Assert.Equal("dMM", viewModel.DateFormat);
            Assert.Equal("HH", viewModel.TimeFormat);
            // Traced: "d" gives "2", "MM" gives "01", the separator "_" joins the date part to the
            // time part, and "HH" gives "03".
            Assert.Equal("201_03", viewModel.ParsedDateAndTime);
            Assert.False(viewModel.IsInvalid);
            viewModel.CloseWindowCommand.Execute(null);
            Assert.True(view.IsClosed);
        }

        [Fact]
        public void DateTimeFormatHelper_TakesDateLettersForDates_TimeLettersForTimes_AndTheSeparators()
        {
            Assert.Equal(FormatValidationResult.Success, DateTimeFormatHelper.ValidateDateFormat("yyyy-MM-dd ddd"));
            Assert.Equal(FormatValidationResult.InvalidCharacters, DateTimeFormatHelper.ValidateDateFormat("yyyyHH"));
            Assert.Equal(FormatValidationResult.Success, DateTimeFormatHelper.ValidateTimeFormat("HH.mm_ss"));
            // Lower-case "hh" is rejected, while "HH", "mm" and "ss" pass.
            Assert.Equal(FormatValidationResult.InvalidCharacters, DateTimeFormatHelper.ValidateTimeFormat("hh:mm"));
            Assert.Equal(FormatValidationResult.OnlySeparators, DateTimeFormatHelper.ValidateTimeFormat(" . "));
            Assert.Equal(FormatValidationResult.Empty, DateTimeFormatHelper.ValidateTimeFormat(null));
            Assert.False(DateTimeFormatHelper.IsFormatContainsOnlySeparators("", DateTimeFormatHelper.ValidSeparators));
        }

        [Fact]
        public void AddingAVariable_AtTheCaret_InPlaceOfTheSelection_AtTheEnd_AndAsSubfolder()
        {
            // The arguments are the variable, the path, the caret position and the selection
            // length: caret 4 in "C:\D\x" is right after "C:\D", so the tag goes there; caret 3
            // with length 1 replaces the "D".
            Assert.Equal(@"C:\D%AUTHOR%\x", AddNewVariableToOutputPathHelper.AddNewVariableToPath(Author, @"C:\D\x", 4, 0));
            Assert.Equal(@"C:\%AUTHOR%\x", AddNewVariableToOutputPathHelper.AddNewVariableToPath(Author, @"C:\D\x", 3, 1));
            // The blanks around the path are dropped, and caret 10, past the end, appends the tag.
            Assert.Equal(@"C:\D%AUTHOR%", AddNewVariableToOutputPathHelper.AddNewVariableToPath(Author, @" C:\D ", 10, 0));

            // a separator only where the path has none before the variable
            Assert.Equal(@"C:\D\%AUTHOR%\x", AddNewVariableToOutputPathHelper.AddNewVariableAsSubfolderToPath(Author, @"C:\D\x", 4, 0));
            // Caret 4 follows "C:\D", which ends without a separator, so one is added before the
            // tag and the rest "\x" stays; caret 5 follows "C:\D\", so the tag comes straight
            // after it and "x" follows the tag with no separator.
            Assert.Equal(@"C:\D\%AUTHOR%x", AddNewVariableToOutputPathHelper.AddNewVariableAsSubfolderToPath(Author, @"C:\D\x", 5, 0));
            Assert.Equal(@"C:\D\%AUTHOR%", AddNewVariableToOutputPathHelper.AddNewVariableAsSubfolderToPath(Author, @"C:\D", 4, 0));
            Assert.Equal(@"C:\D\%AUTHOR%", AddNewVariableToOutputPathHelper.AddNewVariableAsSubfolderToPath(Author, @"C:\D\", 5, 0));
        }

        [Fact]
        public void ResolvingAPath_AgainstSampleDictationProperties_GivesThePathAndTheValueOfEachVariable()
        {
            var variables = new[] { Author, RecordingDate, Length };
            SampleDictationPropertyInformation sample = SampleDictationPropertyFactory.I.CreateSampleDictationProperty(variables);
            var helper = ObjectFactory.GetInstance<DestinationPathViewModelHelper>();
            var resolver = new DictationDestinationPathResolver(variables);

            // "%date%" in lower case still resolves as %DATE%, and %AUTHOR% appears twice.
            PathResolveResult result = helper.GetResolvedDestinationPath(resolver, @"C:\Dictations\%AUTHOR%\%date%_%LENGTH%_%AUTHOR%", sample);

            Assert.Equal(@"C:\Dictations\Test_Author\2009-01-02_3_Test_Author", result.ResolvedPath);
            Assert.False(result.IsResolvedPathTooLong);
            // Each variable is listed once, even though %AUTHOR% occurs twice, and under its
            // upper-case name.
            Assert.Equal(new[] { "%AUTHOR%=Test_Author", "%DATE%=2009-01-02", "%LENGTH%=3" },
                result.Variables.Select(variable => variable.Variable.VariableName + "=" + variable.Sample));

            // 248 characters as typed, 251 resolved: a warning, not an error
            result = helper.GetResolvedDestinationPath(resolver, @"\\server\" + new string('a', 230) + @"\%AUTHOR%", sample);
            // Typed, the path is 9 + 230 + 9 = 248 characters and passes; %AUTHOR% (8) becomes
            // Test_Author (11), giving 251, which only sets this flag. In the error test, 249
            // typed characters throw PathTooLongException.
            Assert.True(result.IsResolvedPathTooLong);

            Assert.Empty(helper.GetResolvedDestinationPath(resolver, @"C:\Dictations", sample).Variables);
        }

        [Fact]
        public void EachErrorOfTheResolver_HasTheMessageTheDialogShows()
        {
            var resolver = new DictationDestinationPathResolver(new[] { Author, RecordingDate });
            // no value for the recording date
            SampleDictationPropertyInformation sample = SampleDictationPropertyFactory.I.CreateSampleDictationProperty(new[] { Author });
            var texts = new ResourceManager("SpeechExec.WorkflowManager.Client.UI.Properties.DestinationPathEditorWndStrings", typeof(DateTimeFormatHelper).Assembly);

            // Each row is a path, the exception ResolvePath must throw and the key of the dialog's
            // message. A blank path counts as empty; "C:" has 2 characters, under 3; "C:\" plus
            // 246 is 249; "%DATE" leaves an odd count of '%'; %TYPIST% is not a known variable;
            // %DATE% is known but has no sample value; '?' and a ':' after the drive are invalid;
            // a path that starts with a tag is refused as an invalid format.
            var errors = new (string Path, Type Exception, string Key)[]
            {
                (" ", typeof(PathToResolveIsEmptyException), "ERROR_DESTINATION_PATH_CANNOT_BE_EMPTY"),
                ("C:", typeof(PathTooShortException), "ERROR_DESTINATION_PATH_IS_TOO_SHORT_AT_LEAST_3_CHARS"),
                (@"C:\" + new string('a', 246), typeof(PathTooLongException), "ERROR_DESTINATION_PATH_IS_TOO_LONG"),
                (@"C:\%AUTHOR%\%DATE", typeof(VariableTagCountMismatchException), "ERROR_DESTINATION_PATH_VARIABLE_TAG_COUNT_MISMATCH"),
                (@"C:\%AUTHOR%\%TYPIST%", typeof(PropertyVariableNotRecognizedException), "ERROR_DESTINATION_PATH_CONTAINS_UNKNOWN_PROP_VARIABLE"),
                (@"C:\%AUTHOR%\%DATE%", typeof(PathCannotBeResolvedException), "ERROR_DESTINATION_PATH_CANNOT_BE_RESOLVED"),
                (@"C:\Dictations\a?b", typeof(PathContiainsInvalidCharacterException), "ERROR_DESTINATION_PATH_CONTAINS_INVALID_CHARACTER"),
                (@"C:\Dictations\a:b", typeof(PathContiainsInvalidCharacterException), "ERROR_DESTINATION_PATH_CONTAINS_INVALID_CHARACTER"),
                (@"%AUTHOR%\Dictations", typeof(PathFormatInvalidException), "ERROR_DESTINATION_PATH_IS_NOT_VALID_FORMAT"),
            };
            foreach (var error in errors)
            {
                // Record.Exception returns the exception that was thrown, or null when none is
                // thrown, and IsType needs the exact type.
                Exception exception = Record.Exception(() => resolver.ResolvePath(error.Path, sample));
                Assert.IsType(error.Exception, exception);
                Assert.False(string.IsNullOrEmpty(texts.GetString(error.Key)), error.Key);
            }
            Assert.Equal("Destination Path contains unknown variable", texts.GetString("ERROR_DESTINATION_PATH_CONTAINS_UNKNOWN_PROP_VARIABLE"));
            Assert.Equal("Destination path has to be at least 3 chars", texts.GetString("ERROR_DESTINATION_PATH_IS_TOO_SHORT_AT_LEAST_3_CHARS"));
        }

        [Fact]
        public void TheWindowTexts_ComeFromTheWorkflowClientStringTable()
        {
            // The indexer looks a text up by key and gives null for an unknown key.
            var texts = new WfmClientUIResourceBinding();

            Assert.Equal("Destination Folder Path Editor", texts["DestinationFolderPathEditorWindowTitle"]);
            Assert.Equal("OK", texts["OK"]);
            Assert.Null(texts["NoSuchText"]);
        }
    }
}
