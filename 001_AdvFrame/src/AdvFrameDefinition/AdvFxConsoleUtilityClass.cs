/*
 * Defines seven consecutive integer index constants, 0 through 6, for address slots: project,
 * folder, element, action, result, illust and outer link.
 */
namespace AdvFrame.AdvFrameDefinition
{
    public class AdvFxConsoleUtilityClass
    {
        public const int ProjectAddressIndex    = 0;
        public const int FolderAddressIndex    = 1;
        public const int ElementAddressIndex    = 2;
        public const int ActionAddressIndex    = 3;
        public const int ResultAddressIndex    = 4;
        public const int IllustAddressIndex    = 5;
        public const int OuterLinkAddressIndex    = 6;
    }
}
