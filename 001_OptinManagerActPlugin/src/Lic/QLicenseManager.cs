/*
 * Declares an empty class that holds no state and does nothing.
 */
namespace OptinManager.Lic
{
    public class QLicenseManager
    {
    }
}
