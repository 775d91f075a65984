/*
 * Declares a public class holding one private method with an empty body.
 */
namespace ResourceMan.Resources
{
    public class ResourcerDriverClass
    {
        private void cock()
        {
        }
    }
}
