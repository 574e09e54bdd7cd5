/*
 * Holds a depth and a render queue (default 3000) for UI draw calls; subclasses override
 * SetRenderQueue, and UpdateUIBaseDrawCall calls the parameterless override on each entry of the
 * shared static list. Find searches a transform and its ancestors for a component.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIBaseDrawCall : UnityEngine.MonoBehaviour {
    [System.NonSerialized]
    public UIWidget _widget;

    [UnityEngine.HideInInspector][UnityEngine.SerializeField]
    protected int mDepth = 0;
	public int Depth
	{
		get { return mDepth; }
		set { if (mDepth != value) { mDepth = value; } }
    }

    protected int mRenderQueue = 3000;

    public static List<UIBaseDrawCall> _UIBaseDrawCallList = new List<UIBaseDrawCall>();

    /// <summary>
    /// Both base versions do nothing, so mRenderQueue keeps its value unless a subclass sets it.
    /// </summary>
    virtual public void SetRenderQueue(int val) { }
    virtual public void SetRenderQueue() { }

    public static void UpdateUIBaseDrawCall() {
        int len = _UIBaseDrawCallList.Count;
        for (int i = 0; i < len; i++) {
            _UIBaseDrawCallList[i].SetRenderQueue();
        }
    }

    public int GetRenderQueue() {
        return mRenderQueue;
    }

    static public T Find<T> (Transform trans) where T : MonoBehaviour
    {
		T comp = null;
		// Checks trans itself, then each parent in turn, and returns null if no T is found up to
		// the root.
		for(; comp == null && trans != null; trans = trans.parent)
		{
			comp = trans.GetComponent<T>();
			if(comp != null)
				return comp;
			if(trans.parent == null)
				break;
		}
        return comp;		
    }

}
