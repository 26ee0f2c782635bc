using UnityEngine;

public class CombineMeshes : MonoBehaviour {

    /// <summary>
    /// GetComponentsInChildren includes this object's own MeshFilter, so the loop hides it too, and
    /// the final SetActive shows it again. Each child mesh is baked relative to this object's transform.
    /// </summary>
    void Start()
    {        

        MeshFilter[] filters = this.GetComponentsInChildren<MeshFilter>();
        CombineInstance[] combine = new CombineInstance[filters.Length];
        for (int i = 0; i < filters.Length; i++)
        {
            combine[i].mesh = filters[i].sharedMesh;
            combine[i].transform = transform.worldToLocalMatrix * filters[i].transform.localToWorldMatrix;
            filters[i].gameObject.SetActive(false);            
        }
        transform.GetComponent<MeshFilter>().mesh = new Mesh();
        transform.GetComponent<MeshFilter>().mesh.CombineMeshes(combine);
        transform.gameObject.SetActive(true);
    }
}
