/// <summary>
/// Kinds of note; NONE comes first, so default(NoteType) is NONE.
/// </summary>
public enum NoteType
{
    NONE,
    SHOUT,
    SHAKE,
    PUSH,
    NEW
}
