/*
 * Prints the meeting activity title, subtitle and description, then builds one question from
 * resource fragments and three names.
 */
using System;
using System.Globalization;
using NotesAnalysisContainer.strings;

// An optional first argument names the culture for all later lookups.
if (args.Length > 0)
    NotesAnalysisPopup_1033.Culture = new CultureInfo(args[0]);

Console.WriteLine(NotesAnalysisPopup_1033.NOTES_ANALYSIS_MEETING_ACTIVITY_TITLE);
Console.WriteLine(NotesAnalysisPopup_1033.NOTES_ANALYSIS_MEETING_ACTIVITY_SUBTITLE);
Console.WriteLine(NotesAnalysisPopup_1033.NOTES_ANALYSIS_MEETING_ACTIVITY_DESCRIPTION);

var space = NotesAnalysisPopup_1033.NOTES_ANALYSIS_SPACE;
// Spaces are joined in by hand, with none before the comma or the question mark.
Console.WriteLine(NotesAnalysisPopup_1033.NOTES_ANALYSIS_MEETING_ACTIVITY_TITLE + space
    + NotesAnalysisPopup_1033.NOTES_ANALYSIS_WITH + space + "Anna"
    + NotesAnalysisPopup_1033.NOTES_ANALYSIS_COMMA + space + "Ben" + space
    + NotesAnalysisPopup_1033.NOTES_ANALYSIS_AND + space + "Carla"
    + NotesAnalysisPopup_1033.NOTES_ANALYSIS_QUESTION_MARK);
