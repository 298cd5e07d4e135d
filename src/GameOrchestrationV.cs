/*
 * An empty component whose Awake does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameOrchestrationV : MonoBehaviour
{
    void Awake()
    {
        
    }
}
