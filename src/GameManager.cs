using System.Collections.Generic; //c#
using UnityEngine; //unity

public class GameManager : MonoBehaviour
{
    //Singleton class This means only one can exist, singletons use static instances of themselves
    public static GameManager instance;
    public MatchSetings matchSetings;//custom class
    public Dictionary<string, NPCStatsController> npcregister = new Dictionary<string, NPCStatsController>();
    int npcsRegistered = 0; //only grows, so a name is never handed out twice
    public void AddNewNPC(NPCStatsController npcStatController)
    {
        npcStatController.name = "NPC_" + npcsRegistered++;
        Debug.Log("Registered New NPC named " + npcStatController.name);       
        npcregister.Add(npcStatController.name, npcStatController);
    }

    void Awake()
    {
        // A second GameManager keeps running but is never stored in instance.
        if (instance != null) //an instance already exists, keep it
        {
            Debug.Log("Multi instances...");
            return;
        }
        if (instance == null)
            instance = this;
    }

    const string PLAYER_ID_PREFIX = "Player_"; //the id of the player
    /// <summary>
    /// Static, so players outlive any one GameManager and are shared by every instance, unlike
    /// npcregister.
    /// </summary>
    static Dictionary<string, PlayerManager> players = new Dictionary<string, PlayerManager>(); //static so all instances read the same dictionary of players

    public Dictionary<string, PlayerManager> PlayersList
    {
        get { return players; }
        protected set { players = value; }
    }

    public static void RegisterPlayer(string netID, PlayerManager playerManager)//what we use to register players
    {
        string _playerID = PLAYER_ID_PREFIX + netID;//the key
        // Add throws if the same netID registers twice. The name is set only after Add succeeds.
        players.Add(_playerID, playerManager); //the value
        playerManager.name = _playerID;
    }

    public static void UnRegisterPlayer(string playerID) //to remove a player from the list
    {
        players.Remove(playerID);//simply adding PLAYER_ID_PREFIX + netID will give us the playerID, only neess one peace of data
    }

    public static PlayerManager GetPlayer(string playerID)//anywhere in our code we can get the value of the respective key
    {
        // The indexer throws KeyNotFoundException for an unknown id; the id must include the
        // Player_ prefix.
        return players[playerID]; //we add the id as a key to access the PlayerManager value

    }
    /// <summary>
    /// To remove an NPC
    /// </summary>
    public void RemoveNPC(string id) 
    {
        npcregister.Remove(id);
    }
    /// <summary>
    /// debug
    /// </summary>
    public NPCStatsController GetNPC(string npcID)
    {
        Debug.Log(npcID);
        // Throws KeyNotFoundException for an unknown id.
        return npcregister[npcID];
    }
}

[System.Serializable] //show up in the editor!!! used for another class in a script
public class MatchSetings
{
    public float SpawnDelay = 3f;

}
