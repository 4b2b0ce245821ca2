using System;

namespace UrbanAirship.Actions
{
    /// <summary>
    /// Wraps a delegate as the Java ActionCompletionCallback, so a lambda can be passed where Java
    /// expects the callback object.
    /// </summary>
    public class ActionCompletionCallback : Java.Lang.Object, IActionCompletionCallback
    {
        public ActionCompletionCallback(Action<ActionArguments, ActionResult> callback)
        {
            this.callback = callback;
        }

        public void OnFinish(ActionArguments arguments, ActionResult result)
        {
            if (callback != null)
            {
                callback(arguments, result);
            }
        }

        Action<ActionArguments, ActionResult> callback;
    }
}
