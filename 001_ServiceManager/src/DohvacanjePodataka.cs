/*
 * Declares a public class with no members.
 */
namespace Service_Manager
{
    public class DohvacanjePodataka
    {
    }
}
