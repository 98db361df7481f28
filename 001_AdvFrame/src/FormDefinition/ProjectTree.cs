/*
 * Fixes three tree depths: zero-based indexes 0 to 2 for project, folder and element, and
 * one-based levels 1 to 3 derived from them.
 */
namespace AdvFrame.FormDefinition
{
    public class ProjectTree
    {
        public const int ProjectLevelIndex = 0;
        public const int FolderLevelIndex = 1;
        public const int ElementLevelIndex = 2;

        public const int ProjectLevel = ProjectLevelIndex + 1;
        public const int FolderLevel = FolderLevelIndex + 1;
        public const int ElementLevel = ElementLevelIndex + 1;
    }
}
