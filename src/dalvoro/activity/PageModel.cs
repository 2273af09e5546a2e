/*
 * Declares an empty model class with a parameterless constructor.
 */
namespace net.dalvoro.activity
{
    public class PageModel
    {
        public PageModel()
        {
        }
    }
}
