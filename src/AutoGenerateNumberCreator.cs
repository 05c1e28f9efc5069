using UnityEngine;

public class AutoGenerateNumberCreator : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Appends 1 to x to AutoGenerateAllNumbers without clearing it, so repeated calls add
    /// duplicates. Nothing is added when x is 0 or negative.
    /// </summary>
    public static void AllNumbersCreator(int x)
    {
        for (int i = 1; i <= x; i++)
        {
            GameManager.AutoGenerateAllNumbers.Add(i);

        }
    }
}
