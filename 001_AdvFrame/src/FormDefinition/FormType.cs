/*
 * Holds one string constant that names the document form type.
 */
namespace AdvFrame.FormDefinition
{
    public class FormType
    {
        public const string DocumentForm = "documentform";
    }
}
