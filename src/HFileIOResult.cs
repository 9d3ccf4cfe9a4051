/// <summary>
/// File I/O results start at 1, so HIO_OK is 1 and HIO_Fail 3.
/// </summary>
public enum HFileIOResult {
    HIO_OK = 1,
    HIO_VersionMismatch,
    HIO_Fail,
    HIO_NotHandled,
    HIO_BadFileName,
    HIO_BadOptions,
    HIO_BadLicense,
    HIO_LibraryNotFound
 }
