using Normenex.Capture.Internal;
using Normenex.Capture.Internal.AEC;
using System;
using System.Linq;

namespace FenmeVioButtonControllerCLI
{
    /// <summary>
    /// ButtonController class. Responsible for handling the button controller related interactions
    /// </summary>
    public class ButtonController : IDisposable
    {

        #region Member variables
        unsafe Normenex.Capture.Internal.IButtonController* _buttonController = (Normenex.Capture.Internal.IButtonController*)0;
        LoggerBridgeManaged _loggerBridge;
        BCExceptionMapper _exceptionMapper;
        NotifySinkBridgeManaged _notifySinkBridge;
        bool _isDisposed;
        #endregion

        #region Constructors/Destructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger"></param>
        public unsafe ButtonController(ILogger logger)
        {
            _isDisposed = false;

            _exceptionMapper = new BCExceptionMapper();
            _notifySinkBridge = null;

            if (logger != null)
            {
                _loggerBridge = new LoggerBridgeManaged(logger);
            }

            _buttonController = NativeMethods.CreateButtonController((Normenex.Capture.Internal.ILogger*)(_loggerBridge != null ? _loggerBridge.GetNativeLogger() : null));
            if (_buttonController == null)
            {
                throw _exceptionMapper.GetException(Normenex.Capture.Internal.RetError.RET_NOT_INITIALIZED);
            }

            /* Placed at the end of the constructor to make sure that it is being destructed first! */
            GC.KeepAlive(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // get rid of managed resources
                if (_isDisposed == false)
                {
                    CloseAndDeleteButtonController();
                    _isDisposed = true;
                }
            }
            else
            {
                // get rid of unmanaged resources
                CloseAndDeleteButtonController();
            }
        }

        #endregion


        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            // remove me from the Finalization queueu 
            // since I have already been disposed
            GC.SuppressFinalize(this);

            GC.KeepAlive(this);
        }

        #endregion

        private unsafe void CloseAndDeleteButtonController()
        {
            NativeMethods.DeleteButtonController(_buttonController);
            _buttonController = null;
        }

    }
}
