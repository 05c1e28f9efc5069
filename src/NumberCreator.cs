/*
 * Appends the integers 1 through x to GameManager.AllNumbers without clearing it first, so x of
 * zero or less adds nothing.
 */
using UnityEngine;

public class NumberCreator : MonoBehaviour {

	void Start () 
	{
		
	}

	void Update ()
	{
		
	}

    public static void AllNumbersCreator(int x)
    {
        for (int i = 1; i <= x; i++)
        {
            GameManager.AllNumbers.Add(i);
        }
    }
}
