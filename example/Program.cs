// Does the engine's part: creates the GameManager, fills its settings and calls its Awake by name
using System.Reflection;
using UnityEngine;

MethodInfo awake = typeof(GameManager).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance);
// Only this first one carries settings; it becomes the instance read below.
awake.Invoke(new GameManager { matchSetings = new MatchSetings() }, null);
awake.Invoke(new GameManager(), null); //a second one keeps the first instance

Debug.Log("Spawn delay: " + GameManager.instance.matchSetings.SpawnDelay);
foreach (string netID in args)
{
    // Ids must differ: a repeated id makes RegisterPlayer throw ArgumentException.
    GameManager.RegisterPlayer(netID, new PlayerManager());
    GameManager.instance.AddNewNPC(new NPCStatsController());
}
GameManager.instance.RemoveNPC("NPC_0");
NPCStatsController npc = new NPCStatsController();
GameManager.instance.AddNewNPC(npc);
Debug.Log("GetNPC returns " + GameManager.instance.GetNPC(npc.name).name);

Debug.Log("Players: " + string.Join(", ", GameManager.instance.PlayersList.Keys));
if (args.Length > 0)
    GameManager.UnRegisterPlayer("Player_" + args[0]);
Debug.Log("Players: " + string.Join(", ", GameManager.instance.PlayersList.Keys));
