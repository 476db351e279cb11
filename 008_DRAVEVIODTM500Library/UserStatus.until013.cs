// Temporary copy of 013's UserStatus (013/src/DTGLblCmbUnit.cs), built only until 013 joins the build:
// then delete this file and its Compile line in DRAVEVIO.DTM500.Library.csproj.
namespace DRAVEVIO.DTM500.Library
{
    public enum UserStatus { ReadCycle = 0, ReadOnly = 1, ReadWrite = 2, WriteOnlyToFile = 3, ReadOnlyFile = ReadOnly }
}
