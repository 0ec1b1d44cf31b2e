/*
 * Lists the roles a stud can have; INVALID is the first member, so a StudType that was never set
 * reads as INVALID.
 */
namespace ElneBex.Revit.FramingExtensions4D.Classes.DataClasses
{
    public enum StudType
    {
        INVALID,
        HeaderStud,
        KingStud,
        SillStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomCripleStud,
        TopCrippleStud,
        BottomTrimmerStud,
        TopSupportHeaderStud,
        TopStud,
        BottomStud,
        NoggingStud,
        VerticalStud
    }
}
