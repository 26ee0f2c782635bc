/*
 * Keeps one ADManager component alive across scene loads, reached through a static Instance that
 * is lazily found or created, and gives callers handlers for login, payment, role, server and
 * banner events that take JSON objects or strings.
 */
using UnityEngine;
using static MyJson;

/// <summary>
/// Manager ad SDKs
/// </summary>
public class ADManager : MonoBehaviour
{

    #region singleton instance

    /// <summary>
    /// _instance.
    /// </summary>
    private static ADManager _instance;

    /// <summary>
    /// Instance. ************ Get for singleton. ************
    /// </summary>
    public static ADManager Instance
    {
        // The getter checks the cached field first, then any ADManager already in the scene, and
        // only then creates a new GameObject.
        get
        {
            if (_instance == null)
            {

                _instance = FindObjectOfType(typeof(ADManager)) as ADManager;


                //未找到，新建
                if (_instance == null)
                {
                    _instance = new GameObject("ADManager").AddComponent<ADManager>();
                }


                // Without this, the manager would be destroyed on the next scene load and the
                // getter would build a new one.
                DontDestroyOnLoad(_instance.gameObject);


            }
            return _instance;
        }
    }

    /// <summary>
    /// Awake common objects
    /// </summary>
    void Awake()
    {
        if (_instance == null)
        {
            _instance = this;

            DontDestroyOnLoad(this);
        }
        else
        {
            // If Instance was read before Awake ran, _instance already equals this, so nothing is
            // destroyed. Only a later duplicate loses its whole GameObject.
            if (this != _instance)
            {
                Destroy(this.gameObject);
            }
        }
    }

    /// <summary>
    /// OnDestroy
    /// </summary>
    void OnDestroy()
    {
    }
    #endregion

    public void OnLogin(JsonNode_Object jno)
    {
    }

    public void OnPaySuccess(JsonNode_Object jno)
    {
    }

    public void OnRequestPay(JsonNode_Object jno)
    {
    }

    public void OnCreateRole()
    {
    }

    public void OnRegister()
    {
    }

    public void OnSetRoleLevel(string level)
    {
    }

    public void OnSetServer(string level)
    {
    }

    public void OnLoadBanner(string type = "0")
    {
    }
}
