using UnityEngine;

public class CreateOver : MonoBehaviour
{
    public static void OverCreator(GameObject prefab, GameObject parent)
    {
        GameObject newover = Instantiate(prefab);
        // False keeps the prefab's local layout under the parent.
        newover.transform.SetParent(parent.transform, false);
    }
}
