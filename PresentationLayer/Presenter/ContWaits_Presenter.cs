/*
 * Declares delegate types for finishing, plain callbacks and runs taking a callback.
 */
namespace PresentationLayer.Presenter {
    #region Delegates

    delegate void OnFinishedDelegate(System.EventArgs args);
    delegate void callbackDelegate();
    delegate void runDelegate(callbackDelegate dlgt);

    #endregion
}
