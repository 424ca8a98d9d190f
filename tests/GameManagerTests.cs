/*
 * Checks GameManager through its public members and its private Awake. The tests cover which
 * instance Awake keeps, how NPCs are named, looked up and removed, and how players go into a table
 * every GameManager shares.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit;

// One class: the players register and instance are static
public class GameManagerTests
{
    [Fact]
    public void FirstAwakeKeepsTheInstance()
    {
        // Awake is private: called by name, as the engine does
        MethodInfo awake = typeof(GameManager).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance);
        GameManager first = new GameManager(), second = new GameManager();
        awake.Invoke(first, null);
        // The second Awake must not replace the static instance set by the first.
        awake.Invoke(second, null);
        Assert.Same(first, GameManager.instance);
    }

    [Fact]
    public void NPCsAreNamedFoundAndRemoved()
    {
        GameManager gameManager = new GameManager();
        NPCStatsController first = new NPCStatsController(), second = new NPCStatsController(), third = new NPCStatsController();
        gameManager.AddNewNPC(first);
        gameManager.AddNewNPC(second);
        Assert.Equal(("NPC_0", "NPC_1"), (first.name, second.name));
        Assert.Same(first, gameManager.GetNPC("NPC_0"));
        Assert.Same(second, gameManager.GetNPC("NPC_1"));
        gameManager.RemoveNPC("NPC_0");
        Assert.Throws<KeyNotFoundException>(() => gameManager.GetNPC("NPC_0"));
        gameManager.AddNewNPC(third); //a name not yet used
        // Names count additions, not the current size: after a removal one NPC remains, yet third
        // gets NPC_2.
        Assert.Same(third, gameManager.GetNPC("NPC_2"));
    }

    [Fact]
    public void PlayersAreSharedAndUnregistered()
    {
        PlayerManager player = new PlayerManager(), again = new PlayerManager();
        GameManager.RegisterPlayer("7", player);
        Assert.Equal("Player_7", player.name);
        Assert.Same(player, GameManager.GetPlayer("Player_7"));
        // A fresh GameManager sees the entry, so PlayersList reads the shared table.
        Assert.Same(player, new GameManager().PlayersList["Player_7"]);
        Assert.Throws<ArgumentException>(() => GameManager.RegisterPlayer("7", again));
        // A rejected duplicate ID leaves the second player unnamed.
        Assert.Null(again.name);
        GameManager.UnRegisterPlayer("Player_7");
        // Unregistering takes the full name, not the ID.
        Assert.Throws<KeyNotFoundException>(() => GameManager.GetPlayer("Player_7"));
    }
}
