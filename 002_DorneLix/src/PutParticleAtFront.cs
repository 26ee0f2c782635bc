/*
 * Keeps the render queue of materials under this object just above that of a UIPanel, so
 * particles, sprites and meshes draw in front of the panel. InitParticle walks the hierarchy to
 * gather materials. It stops at any child carrying its own copy of this script, records that child
 * instead, and then stamps the queue. LateUpdate restamps whenever the panel's startingRenderQueue
 * differs from the value last applied, and SetPanel passes a new panel down to the recorded child
 * scripts.
 */
using UnityEngine;
using System.Collections.Generic;
public class PutParticleAtFront : MonoBehaviour
{
    //particle panel
    public UIPanel panel;

    //move forward a bit
    int m_renderqueue = -1;
    /// <summary>
    /// Offset added to the panel queue. For example, a panel queue of 3000 with depth 1 gives every
    /// collected material 3001.
    /// </summary>
    public int depth=1;

    //a bit mess but wthatever..
    List<Material> m_materials = new List<Material>();
    List<PutParticleAtFront> m_childScripts= new List<PutParticleAtFront>();

    public void SetPanel(UIPanel p)
    {
        panel = p;

        for (int i = 0; i < m_childScripts.Count; ++i)
        {
            m_childScripts[i].SetPanel(p);
        }
    }

    /// <summary>
    /// Walks up from t, looking for a UIPanel on each parent. It returns false at the top of the
    /// hierarchy, or when the object being examined has UIRoot in its name, even if that object's
    /// parent carries a panel.
    /// </summary>
    public bool FindParentPanel(Transform t)
    {
       if (t.parent == null)
       {
           return false;
       }
       UIPanel p= t.parent.GetComponent<UIPanel>();
        
       if (t.gameObject.name.Contains("UIRoot"))//for some weird object, like DialogCamera we parented under UIROOT it will have root as parent, but it don't have UIPANEL on it, so maybe we can remove it later
       {
           return false;
       }
       else if (p == null)
       {
           return FindParentPanel(t.parent);
       }
       else
       {
           panel = p;
           return true;
       }
    }

	void Awake () {
        InitParticle();
    }

    public void InitParticle()
    {
        m_materials.Clear();
        m_childScripts.Clear();

        FindMaterial(transform);

        UpdateRenderQueue();
    }

    void LateUpdate()
    {
        if (panel != null && panel.startingRenderQueue != m_renderqueue)
            UpdateRenderQueue();
    }

    void OnDestroy()
    {
        panel = null;
        m_materials.Clear();
        m_childScripts.Clear();
    }

    void FindMaterial(Transform t)
    {

        ParticleSystem ps;
        SpriteRenderer spr;
        MeshRenderer mr;
        SkinnedMeshRenderer smr;

        // Only the first renderer type found on an object is collected, and the types are tried in
        // this order.
        if (null != (ps = t.GetComponent<ParticleSystem>()))
            m_materials.AddRange(ps.renderer.materials);
        else if (null != (spr = t.GetComponent<SpriteRenderer>()))
            m_materials.AddRange(spr.renderer.materials);
        else if (null != (mr = t.GetComponent<MeshRenderer>()))
            m_materials.AddRange(mr.renderer.materials);
        else if (null != (smr = t.GetComponent<SkinnedMeshRenderer>()))
            m_materials.AddRange(smr.renderer.materials);


        for (int i = 0; i < t.childCount; i++)
        {
            Transform child = t.GetChild(i);
            // A child with its own script looks after its own subtree, so it is recorded rather
            // than searched, and each material is stamped by only one script.
            PutParticleAtFront tmp = child.GetComponent<PutParticleAtFront>();
            if (null == tmp)
                FindMaterial(child);
            else
                m_childScripts.Add(tmp);
        }
    }

    public void UpdateRenderQueue()
    {
        // Without a panel the early return leaves both the materials and m_renderqueue as they
        // were.
        if (panel != null)
            m_renderqueue = panel.startingRenderQueue;
        else
            return;

        for (int i=0;i<m_materials.Count;++i)
        {
            m_materials[i].renderQueue = m_renderqueue + depth;
        }
    }

    public int GetRenderQueue()
    {
        return panel != null ? (m_renderqueue + depth) : -1;
    }
}
