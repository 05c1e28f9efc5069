using UnityEngine;

public class TournamentMatchGenerator : MonoBehaviour
{
    // Follows the tournament match with the LiveMatchGenerator beside it.
    public void initiater()
    {
        GetComponent<LiveMatchGenerator>().initiater();
    }
}
