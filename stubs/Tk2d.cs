// Stand-in for the 2D Toolkit plug-in (tk2d): sprite collections, sprites, the sprite animator and
// the button. The art is a blank placeholder: a collection holds only its sprites' names.
using System;
using UnityEngine;

public class tk2dSpriteCollectionData : MonoBehaviour
{
    public string[] spriteNames = new string[0];

    /// <summary>The sprite's index, -1 when the collection has no sprite of that name.</summary>
    public int GetSpriteIdByName(string name) { return Array.IndexOf(spriteNames, name); }
}

[RequireComponent(typeof(MeshRenderer))]
public class tk2dSprite : MonoBehaviour
{
    public tk2dSpriteCollectionData Collection;
    public int spriteId;
    public Color color = Color.white;
    public Vector3 scale = Vector3.one;

    /// <summary>A bad id is logged and ignored.</summary>
    public void SetSprite(int newSpriteId)
    {
        if (Collection == null || newSpriteId < 0 || newSpriteId >= Collection.spriteNames.Length)
            Debug.Log("tk2dSprite " + name + ": no sprite " + newSpriteId);
        else spriteId = newSpriteId;
    }

    public string SpriteName
    {
        get { return Collection != null && spriteId >= 0 && spriteId < Collection.spriteNames.Length ? Collection.spriteNames[spriteId] : null; }
    }

    public int SortingOrder
    {
        get { return renderer.sortingOrder; }
        set { renderer.sortingOrder = value; }
    }

    /// <summary>Local bounds of the 1 x 1 unit placeholder, scaled.</summary>
    public Bounds GetBounds() { return new Bounds(Vector3.zero, new Vector3(scale.x, scale.y, 0)); }
}

public class tk2dSpriteAnimationClip
{
    public string name;
}

/// <summary>Every clip is a placeholder of one second; AnimationCompleted is called when it ends.</summary>
public class tk2dSpriteAnimator : MonoBehaviour
{
    public Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip> AnimationCompleted;
    public tk2dSpriteAnimationClip CurrentClip;
    float remaining;

    public bool Playing { get { return CurrentClip != null; } }

    public void Play(string clipName)
    {
        CurrentClip = new tk2dSpriteAnimationClip { name = clipName };
        remaining = 1f;
    }

    public void Stop() { CurrentClip = null; }

    void Update()
    {
        if (CurrentClip == null) return;
        remaining -= Time.deltaTime;
        if (remaining > 1e-4f) return;
        tk2dSpriteAnimationClip clip = CurrentClip;
        CurrentClip = null;
        AnimationCompleted?.Invoke(this, clip);
    }
}

/// <summary>On release, sends messageName to targetObject.</summary>
[RequireComponent(typeof(BoxCollider))]
public class tk2dButton : MonoBehaviour
{
    public GameObject targetObject;
    public string messageName;

    void OnMouseUp()
    {
        if (targetObject) targetObject.SendMessage(messageName);
    }
}
