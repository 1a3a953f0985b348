using UnityEngine;

/// <summary>
/// Holds no state or behaviour, so adding it to an object changes nothing.
/// </summary>
public class LVL2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
