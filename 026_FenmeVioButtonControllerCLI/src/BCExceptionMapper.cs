using System;

namespace FenmeVioButtonControllerCLI
{
    /// <summary>
    /// BCExceptionMapper class. Maps an error code of the native button controller to the exception that reports it.
    /// </summary>
    public class BCExceptionMapper
    {
        /// <summary>
        /// The button controller's error codes are the audio controller's (same names and values), so the audio
        /// controller's mapper names the exception.
        /// </summary>
        /// <param name="error"></param>
        public Exception GetException(Normenex.Capture.Internal.RetError error)
        {
            RetError managedError = UnmanagedToManagedMapper.GetRetError(error);
            return new FendaVik.ACExceptionMapper().GetException((FendaVik.RetError)managedError);
        }
    }
}
