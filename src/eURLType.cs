/// <summary>
/// The kinds of page the web view panel shows.
/// </summary>
public enum eURLType
{
	Notice,
	CommunityQuickMessage,
}
