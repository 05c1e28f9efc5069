/*
 * Each public method writes a fixed over number, one to five, into the shared
 * GameManager.overstatus; Start and Update do nothing.
 */
using UnityEngine;

public class OverSetter : MonoBehaviour
{
    void Start()
    {
        
    }
    void Update()
    {
        
    }
    public void over1setter()
    {
        GameManager.overstatus = 1;
    }
    public void over2setter()
    {
        GameManager.overstatus = 2;
    }
    public void over3setter()
    {
        GameManager.overstatus = 3;
    }
    public void over4setter()
    {
        GameManager.overstatus = 4;
    }
    public void over5setter()
    {
        GameManager.overstatus = 5;
    }
}
