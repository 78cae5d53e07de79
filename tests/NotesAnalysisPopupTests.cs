/*
 * Checks through reflection that each string property returns the value stored under its own name,
 * and that Culture decides which culture lookups use.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using NotesAnalysisContainer.strings;
using Xunit;

public class NotesAnalysisPopupTests
{
    /// <summary>
    /// Only non-public static string properties are gathered, so Culture and ResourceManager drop
    /// out.
    /// </summary>
    static readonly PropertyInfo[] Texts = typeof(NotesAnalysisPopup_1033)
        .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
        .Where(p => p.PropertyType == typeof(string))
        .ToArray();

    [Fact]
    public void EveryPropertyReadsItsOwnKey()
    {
        // The count of 46 must change whenever a key is added or removed.
        Assert.Equal(46, Texts.Length);
        foreach (var p in Texts)
        {
            var text = (string)p.GetValue(null);
            Assert.False(string.IsNullOrEmpty(text), p.Name);
            Assert.Equal(NotesAnalysisPopup_1033.ResourceManager.GetString(p.Name), text);
        }
        Assert.Equal(" ", NotesAnalysisPopup_1033.NOTES_ANALYSIS_SPACE);
        Assert.Equal(",", NotesAnalysisPopup_1033.NOTES_ANALYSIS_COMMA);
        Assert.Null(NotesAnalysisPopup_1033.ResourceManager.GetString("NOTES_ANALYSIS_ABSENT"));
    }

    [Fact]
    public void CulturePinsLookupsAndNullFollowsUICulture()
    {
        // Culture is static and CurrentUICulture belongs to the thread, so both are saved and
        // restored in finally to keep other tests unaffected.
        var culture = NotesAnalysisPopup_1033.Culture;
        var uiCulture = CultureInfo.CurrentUICulture;
        try
        {
            NotesAnalysisPopup_1033.Culture = new CultureInfo("de-DE");
            Assert.Equal("Meeting", NotesAnalysisPopup_1033.NOTES_ANALYSIS_MEETING_ACTIVITY_TITLE);

            // With Culture null, the property should match an explicit lookup in the current UI
            // culture.
            NotesAnalysisPopup_1033.Culture = null;
            CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
            Assert.Equal(NotesAnalysisPopup_1033.ResourceManager.GetString("NOTES_ANALYSIS_WITH", CultureInfo.CurrentUICulture),
                NotesAnalysisPopup_1033.NOTES_ANALYSIS_WITH);
        }
        finally
        {
            NotesAnalysisPopup_1033.Culture = culture;
            CultureInfo.CurrentUICulture = uiCulture;
        }
    }
}
