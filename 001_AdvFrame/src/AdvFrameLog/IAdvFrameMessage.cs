/*
 * Lets callers fetch a message string by its integer index.
 */
namespace AdvFrame.AdvFrameLog
{
    public interface IAdvFrameMessage
    {
        string GetMessage(int provided_index);
    }
}
