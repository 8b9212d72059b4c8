/// <summary>
/// Action a mail's success condition expects; deleting Reply or Forward mail costs a heart.
/// </summary>
public enum EmailAction {
    Reply,
    Forward,
    Delete,
    Captcha,
    None
}
