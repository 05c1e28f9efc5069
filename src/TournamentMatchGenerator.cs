using UnityEngine;

public class TournamentMatchGenerator : MonoBehaviour
{
    // Follows the tournament match with the LiveMatchGenerator beside it. That one took AIURL in its
    // Start, before the match was picked, so it is pointed at the picked match first.
    public void initiater()
    {
        LiveMatchGenerator livematch = GetComponent<LiveMatchGenerator>();
        livematch.url = GameManager.AIURL;
        livematch.initiater();
    }
}
