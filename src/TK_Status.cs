/// <summary>
/// The stream toolkit's status, as the native side returns it from parsing a buffer.
/// </summary>
public enum TK_Status {
}
