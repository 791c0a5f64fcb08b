/// <summary>
/// Kinds of user message, with Message as the only kind defined here.
/// </summary>
public enum TypeMessageForUser {
	Message
}
