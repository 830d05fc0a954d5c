/*
 * Keeps a single persistent instance: the first Awake claims the static slot and survives scene
 * loads; later copies destroy their GameObjects.
 */
using UnityEngine;

public class BgSoundController : MonoBehaviour {

    static BgSoundController instance = null;
    public static BgSoundController Instance { get { return instance; } }

    void Awake() {
        if (instance != null && instance != this) {
            Destroy(this.gameObject);
            return;
        } else {
            instance = this;
        }
        DontDestroyOnLoad(this.gameObject);
    }
}
