/*
 * Keeps one BGMScript object alive across scene loads: Awake destroys any other copy and marks the
 * one Instance finds so it survives loading.
 */
using UnityEngine;

public class BGMScript : MonoBehaviour
{

    private static BGMScript instance = null;
    public static BGMScript Instance {
        get {
            if (instance == null) {
                instance = (BGMScript)FindObjectOfType(typeof(BGMScript));
            }
            return instance;
        }
    }

    void Awake(){
        if (Instance != this){
            Destroy(this.gameObject);
        } else {
            DontDestroyOnLoad(this.gameObject);
        }
    }
}
