/*
 * Empty MonoBehaviour; GameManager.AddNewNPC gives it a name, which lookups use.
 */
using UnityEngine; //unity

public class NPCStatsController : MonoBehaviour
{
}
