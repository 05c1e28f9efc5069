using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// checkout, playagain and home are empty, so calling them has no effect.
/// </summary>
public class RewardsScript : MonoBehaviour {

// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {

}
// FUnction to Checkout
public void checkout()
{

}
// BOTTOM BUTTONS
public void playagain()
{

}
public void home()
{
}
}
