// Stand-in for Unity's ads service: no ads are fetched; Show prints a line.
using System;
namespace UnityEngine.Advertisements;

public static class Advertisement
{
    static string gameId;
    static bool testMode;
    public static void Initialize(string id, bool test) => (gameId, testMode) = (id, test);
    public static bool IsReady() => gameId != null;
    public static void Show() => Console.WriteLine($"Ad shown for game {gameId}{(testMode ? " in test mode" : "")}");
}
