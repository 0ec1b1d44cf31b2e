/*
 * Lists two proficiency levels; Manual, the first member, is the enum's default value.
 */
namespace ElneBex.CommonControls.UI
{
    public enum UserProficiencyLevel
    {
        Manual,
        Advanced
    }
}
