/*
 * Empty MonoBehaviour; GameManager.RegisterPlayer names it "Player_" plus its network ID.
 */
using UnityEngine; //unity

public class PlayerManager : MonoBehaviour
{
}
