/*
 * Names eleven standard user folders, from Contacts and Desktop to SavedGames and Videos.
 */
namespace Belsatix.Classes
{
    public enum KnownFolder
    {
        Contacts,
        Desktop,
        Documents,
        Downloads,
        Favorites,
        Links,
        Music,
        Pictures,
        SavedGames,
        SavedSearches,
        Videos
    }
}
