/*
 * Declares a public class with no members besides an empty constructor.
 */
namespace CMS_Libs
{
    public class CmsLibrary
    {
        public CmsLibrary()
        {

        }
    }
}
