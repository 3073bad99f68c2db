using CentroidAPI.CNCPipe;
using System;

namespace Traverse.Exceptions
{
	/// <summary>
	/// Exception encountered when processing an event
	/// </summary>
	internal class SkinEventException : SkinningException
	{
		/// <summary>
		/// Event number tied to the failure, kept alongside the inherited return code so a handler
		/// can tell which event failed.
		/// </summary>
		public int EventCode;
		public SkinEventException(
                    int eventCode,
                    ReturnCode returnCode)
			: base(returnCode)
		{
			EventCode = eventCode;
		}
        public SkinEventException(
                    int eventCode,
                    ReturnCode returnCode,
                    string message)
			: base(returnCode, message)
		{
			EventCode = eventCode;
		}
	}

	/// <summary>
	/// Exception thrown when calling or attempting to call an Original API function and the API returns something other than ReturnCode.SUCCESS.
	/// </summary>
	public class SkinningException : Exception
	{
        /// <summary>
        /// Return code from the API call. 
        /// If this was thrown because Original.API() threw an exception this will be null.
        /// Check the vanilla Original API documentation on these return codes.
        /// </summary>
        public ReturnCode? ReturnCode;

        /// <summary>
        /// Generalized exception constructor
        /// </summary>
        public SkinningException() : base()
        {
            // Null marks a failure that did not come from an API return code, so callers must
            // check HasValue before reading it.
            ReturnCode = null;
        }

        /// <summary>
        /// Generalized exception constructor
        /// </summary>
        /// <param name="message">Message from the exception</param>
        public SkinningException(string message) : base(message)
        {
            // Same rule as the parameterless constructor: a message alone carries no return code.
            ReturnCode = null;
        }

        /// <summary>
        /// Original.API exception constructor
        /// </summary>
        /// <param name="returnCode">Result of an Original.API function</param>
        public SkinningException(ReturnCode returnCode)
        {
			// This constructor passes no message to the base, so Message falls back to the default
			// text; only ReturnCode identifies the failure.
			ReturnCode = returnCode;
        }

        /// <summary>
        /// Original.API exception constructor
        /// </summary>
        /// <param name="returnCode">Result of an Original.API function</param>
        /// <param name="message">Message from the exception</param>
        public SkinningException(
                ReturnCode returnCode,
                string message)
            : base(message)
		{
			// Both the code and the message are kept, so a caller can log the text and still
			// branch on the code.
			ReturnCode = returnCode;
        }
    }
}
