/*
 * Declares one operation that exports a user-action log to a named file.
 */
namespace DRAVEVIO.DTM500.Library
{
    public interface IDTGLogExport
    {
        void Export(string fileName, IResource resource, IUserActionLog userActionLog);
    }
}
