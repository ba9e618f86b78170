/// <summary>
/// Keeps a level number in one static, always-created shared instance.
/// </summary>
public class GameManager
{
    public static GameManager Instance = new();
    public int LevelNumber;
}
