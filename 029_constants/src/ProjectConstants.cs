/*
 * Groups compile-time constants; Program reads company through the class name, without an
 * instance.
 */
namespace constants
{
    public class ProjectConstants
    {
        public const double Pi = 3.14;
        public const string company = "BLUE HARBOR";
        public const string email = "sales@blueharbor.example";
    }
}
