/// <summary>
/// Holds one session's user name, numeric session ID and window station name. Values are set once
/// through the constructor and are readable only through getters.
/// </summary>
public class WindowUserInfo
{
    private string userName;
    private string winStationName;
    private int sessionId;

    public string UserName
    {
        get { return userName; }
    }

    public string WinStationName
    {
        get { return winStationName; }
    }

    public int SessionId
    {
        get { return sessionId; }
    }

    public WindowUserInfo(string username, int sessionid, string winstationname)
    {
        userName = username;
        sessionId = sessionid;
        winStationName = winstationname;
    }
}
