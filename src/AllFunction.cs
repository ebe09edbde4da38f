namespace RspApi;

public static class AllFunction
{
    public static void SendErrorToText(Exception ex)
    {
        File.AppendAllText("ErrorLog.txt", $"{DateTime.Now:O} {ex}{Environment.NewLine}");
    }
}
