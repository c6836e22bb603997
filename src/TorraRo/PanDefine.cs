namespace TorraRo
{
    /// <summary>
    /// Kinds of message that bHandleError shows.
    /// </summary>
    public enum ErrorTypes
    {
        ERROR_MSG = 101,
        QUESTION_MSG = 102,
        INFORMATION_MSG = 103
    }
}   //  namespace TorraRo
