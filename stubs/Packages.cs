// Stand-in for the RCC car controller.
public class RCC_CarControllerV3 : UnityEngine.MonoBehaviour { public bool canControl = true; }

// Stand-in for the GamesFeat ad SDK: shows no ad, counts the sequences.
public class GamesFeatSdk { public static GamesFeatSdk Instance = new(); public int shown; public void ShowSequence(int sequence) => shown++; }
