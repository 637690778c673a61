/// <summary>
/// Handler for an event's completed or failed notification.
/// </summary>
internal delegate void CallbackDelegate(object sender, CallbackEventArgs e);
