using System.Drawing;

namespace AdvFrameIllustrator
{
    /// <summary>
    /// Interface for control strings that will be stamped.
    /// </summary>
    public interface IAdvFrameDrawString
    {
        /// <summary>
        /// ClassName must return the names matched in the settings form, such as "Constant",
        /// because the form selects and rebuilds by them.
        /// </summary>
        string[] GetStrArray();
        int GetIndex();
        string GetStr();
        void Next();
        string ClassName();
        int GetNextIndex();
    }
    /// <summary>
    /// Interface that will be stamped.
    /// </summary>
    public interface IAdvFrameDraw
    {
        void Draw(Graphics provided_graphics);
    }

}
