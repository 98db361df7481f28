/*
 * Two string constants for the screen and form print-screen types.
 */
namespace AdvFrame.FormDefinition
{
    public class PrintScreenType
    {
        public const string Screen = "screen";
        public const string Form = "form";
    }
}
