// Stand-in for the CNC control's API assembly: only the members that this project uses.
namespace CentroidAPI.CNCPipe
{
    /// <summary>
    /// Result of a call of the control's API.
    /// </summary>
    public enum ReturnCode
    {
        /// <summary>
        /// The call succeeded.
        /// </summary>
        SUCCESS,

        /// <summary>
        /// The call failed.
        /// </summary>
        ERROR
    }
}
