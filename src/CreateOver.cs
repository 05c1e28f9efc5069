/*
 * Instantiates a copy of the prefab and parents it under the given object, keeping the copy's
 * local transform.
 */
using UnityEngine;

public class CreateOver : MonoBehaviour
{
    public static GameObject OverCreator(GameObject prefab, GameObject parent)
    {
        GameObject newover = Instantiate(prefab);
        newover.transform.SetParent(parent.transform, false);
        return newover;
    }
}
