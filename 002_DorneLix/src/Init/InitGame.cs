/*
 * Runs the game's start-up as an ordered chain of coroutine steps that this MonoBehaviour
 * registers in its constructor and starts once from Awake. Initializing runs the steps one by one
 * and fires status text and a weighted progress fraction through GameEvent before each step. It
 * stops at the first step whose error surfaces, shows an InitException's own message, and sends
 * the exception's id to the SDK when that id is 1000 or lower. The steps build shared state in
 * turn: SDK config, UI root and panel, MainRoot and its managers, extracted and updated resources,
 * and then the start scene. The last step either starts a demo battle, whose end handler then
 * opens the login panel, or opens the login panel directly.
 */
namespace DorneLix.Init {
using DorneLix.Adam;
using DorneLix.Adam.SceneDirectors;
using DorneLix.Adam.XInput;
using DorneLix.Interact;
using DorneLix.Scene;
using DorneLix.UI;
using DorneLix.Network;
using ProtoBuf;
using proto;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Util;

/// <summary>
/// Carries a message for the init panel and an id that decides whether the failure is reported to
/// the SDK.
/// </summary>
public class InitException : System.Exception
{
	string mError;
	public InitException() : this( Locale.Text.init_game_status_error ) {}
	/// <summary>
	/// The initializer runs before every constructor body, so the one-argument and default
	/// constructors keep 1001, which is above the reporting limit of 1000; only an explicit id of
	/// 1000 or lower reaches SendExtractErrorSDK.
	/// </summary>
	int mErrorId = 1001;
	public InitException(string error) {mError = error;}
	public InitException(string error, int errorId){mError = error; mErrorId = errorId;}
	public override string Message { get { return mError; } }
	public int errorID {get {return mErrorId;}}
}
	
public class InitGame : MonoBehaviour
{
    /// <summary>
    /// Name of the static Java method that CheckOBB calls when the streaming asset is missing.
    /// </summary>
    const string javaMethod = "checkOBB";

    /// <summary>
    /// Ids of the start's own checks, reported to the SDK by Error.
    /// </summary>
    public enum InitGameError
    {
        DORNELIX_INITGAME_CHECKVERSIONPLATFORMERROR = 10,
    }

    public Camera tmpCam;
    public Locale.Localization localization;
    /// <summary>
    /// Static, so the step chain runs once per process even if another InitGame instance wakes
    /// later.
    /// </summary>
    private static bool initialized = false;
    public static InitGame Instance;

	private static GameObject loginPrefab;
	
    /// <summary>
    /// Held as fields so that each one outlives the step that created it.
    /// </summary>
    private ExtractRes mExtractRes;
    private UpdateRes  mUpdateRes;
    public Util.ResOper.BuildConfig build_config;
	/// <summary>
	/// Read by InitManagers when it builds the loading report.
	/// </summary>
	public static bool NeedUpdate;
	/// <summary>
	/// Set when ExtractResources starts, so the loading time reported in InitManagers covers
	/// extraction, update and manager setup.
	/// </summary>
	public DateTime dateTime;
	/// <summary>
	/// Passed to the SDK in InitSDKConfig.
	/// </summary>
	public AccountType accountType = AccountType.Null;
    /// <summary>
    /// Registration order is run order. The weights sum to 11: eleven steps have weight 1 and
    /// InitDemoBattle has 0, so the progress bar reaches 1.0 after InitStartScene and stays there
    /// during the demo or login choice.
    /// </summary>
    InitGame()
    {
        Register( AdjustResolution,    "init_game_adjust_res",   1 );
        Register( InitSDKConfig,  null,   1 );
        Register( InitBasicManagers,   null, 1 );
		Register( InitOBB, null, 1 );
        Register( InitBaseSettings,    "init_game_status_base",  1 );

        Register( InitUI,              null,                 1 );
        Register( InitMainRoot,        "init_game_main",     1 );
        Register( ExtractResources,    "init_game_extract_res", 1);
        Register( UpdateResources,     "init_game_update_res", 1);
        Register( InitManagers,        "init_game_managers",     1 );
        Register( InitStartScene,      "init_game_startscene",   1 );
		Register( InitDemoBattle, 	   null,                 0 );
        // The floor of 1 keeps the progress division from dividing by zero if every weight were 0.
        mTotalWeight = Mathf.Max( 1.0f, mTotalWeight );
    }

	public static int demoBattleScene = 16;
	public static int[] demoBattleHeros = new int[]{ 55, 56, 57, 58 };
	public static bool FirstEnterGame = true;

    void Awake()
    {
        // Instance is reassigned on every Awake, even when the chain has already run.
        Instance = this;
        if( !initialized )
        {
            Initialize();
            initialized = true;
        }
    }

    /// <summary>
    /// Passes null as the panel text, so only the log detail reaches the init panel.
    /// </summary>
    public static void Info( string log )
    {
        GameEvent.Fire( GameEvent.InitStatus, null, log );
        Debug.Log( log );
    }

    public static void Warn( string log )
    {
        // Wraps the text in a colour tag for the panel and keeps the plain text as the detail.
        GameEvent.Fire( GameEvent.InitStatus, string.Format( "[ffff00]{0}[-]", log ), log );
        Debug.LogWarning( log );
    }

    public static void Error( string log, int errorLog = 1001)
    {
        GameEvent.Fire( GameEvent.InitStatus, string.Format( "[ff0000]{0}[-]", log ), log );
        // The default id 1001 is only logged; ids of 1000 or lower are also sent to the SDK.
        if (errorLog <= 1000) {
        	SendExtractErrorSDK( errorLog);
        }
        Debug.LogError( log );
    }

    public static void Exception( System.Exception e )
    {
        GameEvent.Fire( GameEvent.InitStatus, Locale.Text.init_game_status_error, e.Message );
        Debug.LogException( e );
    }

    /// <summary>
    /// A button is added only when both its label and its callback are given, so the popup gets
    /// zero, one or two buttons.
    /// </summary>
    public static void Popup( string title, string text0, string text1, string text2, string btn0 = null, UIEventListener.VoidDelegate btn0cb = null, string btn1 = null, UIEventListener.VoidDelegate btn1cb = null )
    {
		var btns = new List<InitGamePopup.BtnSetup>();
        if( btn0 != null && btn0cb != null ) btns.Add( new InitGamePopup.BtnSetup( btn0, btn0cb ) );
        if( btn1 != null && btn1cb != null ) btns.Add( new InitGamePopup.BtnSetup( btn1, btn1cb ) );
        GameEvent.Fire( GameEvent.InitPopup, title, text0, text1, text2, btns );
    }

    public static void Popup( string text, string btn0 = null, UIEventListener.VoidDelegate btn0cb = null, string btn1 = null, UIEventListener.VoidDelegate btn1cb = null )
    {
		var btns = new List<InitGamePopup.BtnSetup>();
        if( btn0 != null && btn0cb != null ) btns.Add( new InitGamePopup.BtnSetup( btn0, btn0cb ) );
        if( btn1 != null && btn1cb != null ) btns.Add( new InitGamePopup.BtnSetup( btn1, btn1cb ) );
        GameEvent.Fire( GameEvent.InitPopup, null, text, null, null, btns );
    }
    
    /// <summary>
    /// Builds a report such as "F|1|E|1": the first-enter flag as 1 or 0, then the error id.
    /// </summary>
    public static void SendExtractErrorSDK(int errorMessageID) {
        var avidly = new StringBuilder();
        avidly.Append("F|");
        avidly.Append(FirstEnterGame ? 1 : 0);
		avidly.Append("|E|");
        avidly.Append(errorMessageID);
		SDKManager.Instance.SendAvidlyData( (int)BaseSDKManager.AvidlyFunc.LOADING_ERROR, BaseSDKManager.AvidlyPoint.UPDATE_ERROR, avidly.ToString());
    }
    /// <summary>
    /// Only on iOS, and only when memory is under 1500 MB and the screen is wider than 1000 pixels,
    /// the resolution is scaled down. For example, a 2048x1536 iPad becomes 1433x1075 at 0.7 (each
    /// value truncated by the cast); iPhones use 0.8.
    /// </summary>
    IEnumerator AdjustResolution( int index )
    {
        if( Application.platform == RuntimePlatform.IPhonePlayer )
        {
            if( SystemInfo.deviceModel.Contains( "iPad" ) && SystemInfo.systemMemorySize < 1500 && Screen.width > 1000 )
            {
                Screen.SetResolution( (int) ( Screen.width * 0.7f ), (int) ( Screen.height * 0.7f ), true );
            }

            if ( SystemInfo.deviceModel.Contains ( "iPhone" ) && SystemInfo.systemMemorySize < 1500 && Screen.width > 1000 )
            {
                Screen.SetResolution( (int) ( Screen.width * 0.8f ), (int) ( Screen.height * 0.8f ), true );
            }
        }
        yield break;
    }

    IEnumerator InitUI( int index )
    {
        // Initialize Localization System
        localization.transform.parent = null;
        localization.Initialize( false );

        UnityEngine.Object prefab = Resources.Load( "Prefabs_System/UIRoot" );
        GameObject uiRoot = (GameObject)Instantiate( prefab );
        // Kept across scene loads, because every later panel, including the login panel, is
        // parented under this root.
        DontDestroyOnLoad( uiRoot );
        UIManager.UIRootGo = uiRoot;
        Debug.Log( "Init UIRoot" );

        prefab = Resources.Load( "Prefabs_System/init_game_panel" );
        GameObject go = (GameObject) Instantiate( prefab );
        go.transform.parent = uiRoot.transform;
        go.transform.Reset();
        Debug.Log( "Init <InitGamePanel>" );

        InitGamePanel panel = go.GetComponent< InitGamePanel >();
        panel.animation.Play();
        // Holds the chain until the panel's intro animation has played once.
        yield return new WaitForSeconds( panel.animation.clip.length );
    }

    IEnumerator InitSDKConfig( int index )
    {
        ConfigManager.Instance.Init();
        // On desktop and editor, the coroutine overload of GetConfig is awaited with
        // InitiateConfig as its callback; that callback does nothing off-mobile, because of its
        // platform check. On Android and iOS, InitiateConfig calls the plain GetConfig directly.
        if ( Application.platform != RuntimePlatform.Android && Application.platform != RuntimePlatform.IPhonePlayer )
        {
            yield return StartCoroutine( SDKManager.Instance.GetConfig( new BaseSDKManager.OnLoadConfigFinish( InitiateConfig ) ) );
        }
        else
        {
            InitiateConfig();
        }
        SDKManager.Instance.Init();
        SDKManager.Instance.GetSDKParams();
        SDKManager.Instance.SetCurrentAcType(accountType);
        // Takes its value from whether the SDK still wants the demo battle; it is read later by
        // the SDK reports.
        FirstEnterGame = SDKManager.Instance.NeedDemoBattle();
        Info( "InitSDKConfig finished" );
    }

    IEnumerator InitBasicManagers( int index )
    {
        GameClock.Init();
        SceneManager.Init();
        yield break;
    }

    IEnumerator InitBaseSettings( int index )
    {
        // 0.04 seconds gives 25 fixed updates per second.
        Time.fixedDeltaTime = 0.04f;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        QualityManager.Instance.deviceScreenWidth = Screen.width;
        QualityManager.Instance.deviceScreenHeight = Screen.height;
        // Devices under 600 MB of memory are flagged, and the check below turns that flag into a
        // failure of this step.
        if( SystemInfo.systemMemorySize < 600 )
        {
            QualityManager.Instance.hardwareNotSupported = true;
        }

        DiskDataManager.Instance.Init();
        DiskDataManager.Instance.ReadLocalData();
        DiskDataRetCode disk_ret = DiskDataManager.Instance.Read( DiskDataManager.DiskDataType.SystemSetting );
        Info( "Read dist system settings " + disk_ret );
        Info( "HardwareNotSupported:" + QualityManager.Instance.hardwareNotSupported );

        if( QualityManager.Instance.hardwareNotSupported )
        {
            // Id 1 is at or below 1000, so Initializing reports it to the SDK and stops the chain
            // here.
            throw new InitException(Locale.Text.init_game_insufficient_mem, 1);
        }
        yield break;
    }
    void InitiateConfig()
    {
        if ( Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer )
        {
            SDKManager.Instance.GetConfig();
        }
    }

	/// <summary>
	/// Weight 0, so this step does not move the progress bar.
	/// </summary>
	IEnumerator InitDemoBattle( int index )
	{
		TableManager tableManager = TableManager.Instance;
		// The record lists sub-channel numbers where the demo is switched off; if the record is
		// absent, the demo stays allowed.
		table.GlobalRecord needDemoBattle = tableManager.global_.GetRecord("G_SWITCH_OFF_DEMO_BATTLE_IN_CHANNELS");
		var needDemoBattleInChannel = needDemoBattle == null || !needDemoBattle.r_int.Contains( SDKManager.Instance.GetSubChannelNo());
		if (!GlobalVars.Instance.AlwaysSkipDemoBattle){
			// && binds tighter than ||, so AlwaysPlayDemoBattle alone starts the demo; otherwise
			// the channel, the SDK and the server login info must all allow it.
			if( needDemoBattleInChannel && SDKManager.Instance.NeedDemoBattle() && UpdateRes.server_login_info.enable_demo_battle || GlobalVars.Instance.AlwaysPlayDemoBattle)
			{
				Info("Goto DemoBattle");
				DemoBattle();
				yield break;
			}
		}

		// Marks the demo as done when it is skipped by setting or by channel.
		if (GlobalVars.Instance.AlwaysSkipDemoBattle || !needDemoBattleInChannel){
			SDKManager.Instance.MarkDemoBattle(true);
		}
		
		Info( "Open LoginPanel" );
		CoroutineEx coroutine = this.StartCoroutineEx(  OpenLoginPanel() );
		yield return coroutine.coroutine;
		coroutine.CheckError();

	}

	public static void DemoBattle()
	{
		DorneLix.BattleConfig battleConfig = new DorneLix.BattleConfig();
		battleConfig.firstSpawnpointID = 0;
		battleConfig.canRevive = false;

		// Three statements on one line: one battle scene with id demoBattleScene is added to the
		// config.
		proto.BattleSceneData sceneData = new proto.BattleSceneData();		sceneData.id = demoBattleScene;		battleConfig.sceneData.Add(sceneData);

		// A single host player, already in the READY state, holds all demo heroes; it uses the
		// network guid and is placed in the defense camp.
		var npcPlayer = new proto.BattlePlayerData();
		npcPlayer.guid = NetworkManager.Instance.Guid;
		npcPlayer.is_host = true;
		npcPlayer.conn_state = proto.BattlePlayerConnectState.State.READY;
		
		for (int i=0;i<demoBattleHeros.Length;i++)
		{
			var hero = new proto.BattleHeroInfo();
			hero.monster_id = demoBattleHeros [i];
			npcPlayer.heros.Add(hero);
		}
		
		npcPlayer.player_level = 1;
		npcPlayer.camp = BattleCamp.kCampDefense;
		
		battleConfig.players = new List<proto.BattlePlayerData>();
		battleConfig.players.Add(npcPlayer);
		// int.MaxValue is used as the top damage value.
		battleConfig.topDamage = int.MaxValue;
		battleConfig.demoBattle = true;
		battleConfig.battleGameplay = "pve";

		// Subscribed before entering battle so the finish event cannot be missed.
		GameEvent.Subscribe (GameEvent.DemoBattleFinished, OnDemoBattleEnd);
		
		BattleSceneManager.Instance.GoToBattle(battleConfig);
	}

	
	/// <summary>
	/// Static, because DemoBattle is static; it runs the login panel coroutine on UIManager, since
	/// there is no instance here to start it.
	/// </summary>
	private static void OnDemoBattleEnd(int e, params object[] p)
	{
		SDKManager.Instance.MarkDemoBattle(true);
		
		// Unsubscribes first, so a repeated finish event does not run this teardown twice.
		GameEvent.Unsubscribe(GameEvent.DemoBattleFinished, OnDemoBattleEnd);
		SDKManager.Instance.BP((int)BaseSDKManager.AvidlyPoint.DEMOBATTLE_BEHIND);
		CameraManager.Instance.Use("none");
		using (StopWatch.Calculate("OnDemoBattleEnd:destroy resources", false))
		{
			// Each named demo object is destroyed only if it is still in the scene.
			GameObject op = GameObject.Find("opening");
			if (op != null)
			{
				ResourceManager.DestroyResource(op, true);
			}
			
			op = GameObject.Find("battle_jiazhandouchangjing_jiazhandou(Clone)");
			if (op != null)
			{
				ResourceManager.DestroyResource(op, true);
			}

			MainRoot.Instance.ReleaseMem(false);

		}
		// Input is turned off after the demo is torn down.
		InputSystem.enabled = false;
		UIManager.Instance.StartCoroutine(OpenLoginPanel());
	}

	
	public static IEnumerator OpenLoginPanel()
	{
		CameraManager.Instance.Use("default");
		
		// The clock spans loading the background and the panel, and is disposed in the callback
		// once the panel opens.
		StopWatch.Clock bgClock = StopWatch.Calculate("OnOpenLoginPanel:load panel", false);
		yield return UIManager.Instance.StartCoroutine(GetLoginBG());

		// The callback runs when the panel has loaded. On success it hooks the panel to login,
		// opens it and fades from black to clear over 2 seconds; on failure it logs with id 1001,
		// which is not sent to the SDK. The music plays in both cases.
		yield return UIManager.Instance.StartCoroutine( UIManager.Instance.AsyncGetPanel< LoginPanel >( delegate( Panel newPanel )
		{
			var lp = newPanel as LoginPanel;
			if ( lp != null )
			{
				NetworkManager.Instance.SetOnlogin( lp );
				lp.Open();

                if (DemoBattleCommon.bossKilledBlackoutTime != null)
                {
                    DemoBattleCommon.bossKilledBlackoutTime.Dispose();
                }

				if (bgClock != null) {
				    bgClock.Dispose();
				}
                UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 2f, null, true);
            }
			else
			{
				Error( "Failed to open LoginPanel", 1001);
			}

			BGM.PlaySystem("Prefabs_System/main_01");
		}, false ) );
	}
	
	private static IEnumerator GetLoginBG()
	{
		// The background is loaded only when resources are extracted and the account is a guest.
		// Its texture is then handed to UIManager, and the object itself is kept inactive.
		if (!GlobalVars.Instance.ExtractResources) {
			yield break;
		}
		if (SDKManager.Instance.GetAccountType () != AccountType.Guest) {
			yield break;
		}
		var prefab = Resources.Load("Prefabs_System/login_bg");
		loginPrefab = ResourceManager.InstantiateResource(prefab) as GameObject;
		loginPrefab.transform.parent = UIManager.Instance.UIRoot.transform;
		loginPrefab.transform.Reset();

		var tex = loginPrefab.GetComponent<global::UITexture>();
		UIManager.Instance.loginTexture = tex.mainTexture;

		loginPrefab.SetActive (false);
		yield return null;
	}

    IEnumerator InitMainRoot( int index )
    {
        var prefab = Resources.Load("Prefabs_System/MainRoot");
        GameObject mainRoot = (GameObject) ResourceManager.InstantiateResource(prefab);
        // Strips the "(Clone)" suffix so that the object carries the prefab's plain name.
        mainRoot.name = mainRoot.name.Replace( "(Clone)", string.Empty );
        mainRoot.transform.Reset();
        mainRoot.SetActive( true );

        WatchDog.Instance.transform.parent = mainRoot.transform;

        SfxManager.Init( MainRoot.Instance.managers );
        WebViewManager.Init( MainRoot.Instance.managers );
        // These three take MainRoot.Instance.managers, so MainRoot must exist first, which the
        // instantiation above ensures.
        com.adjust.sdk.Adjust.Init( MainRoot.Instance.managers );

		SDKManager.Instance.BP( (int)BaseSDKManager.AvidlyPoint.INITIALIZBASE );

        Info( "Init SfxManager, WebViewManager, Adjsut" );

        SDKManager.Instance.SendBiEvent( ElmeroBiConfig.GetMotionID( ElmeroBiConfig.MotionID.LAUNCH ), ElmeroBiConfig.channelPoint );

        BGM.PlaySystem( "Prefabs_System/main_01" );

        mainRoot.AddComponent< GameSettings >();
        mainRoot.AddComponent< ShowFPS >();
        
        // Logged with id 1001 only: this neither stops the chain nor reaches the SDK.
        if (!SDKManager.Instance.channel_info.inited)
        {
            Error( "SDKManager.Instance.channel_info Not Inited!",1001 );
        }
        yield break;
    }

    /// <summary>
    /// Valid only after InitMainRoot has run, so InitManagers and AddManager depend on that order.
    /// </summary>
    GameObject managers {get{ return MainRoot.Instance.managers;} }
    IEnumerator InitManagers( int index )
    {
        // The temporary scene camera is destroyed only after CameraManager has been set up.
        TableManager.Instance.LoadAllTableInThread();
        CameraManager.Init( managers );
        DestroyTempMainCamera();

        QualityManager.Instance.Init();

        AddManager< StatisticManager >();
        AddManager< ObjectPoolManager >();
        // UIManager's static instance is set directly from the returned component, before
        // UIManager.Instance is used further down.
        UIManager.s_instance = AddManager< UIManager >();
        AddManager< NetworkManager >();
        AddManager< BattleSceneManager >();

        InterActSceneManager.Init( managers );        
        BattlefieldManager.Init( managers );
        AvatarRendererManager.Init( managers );
        SpawnPoolManager.Init( managers );

        // These three are awaited one after another; MainRoot.Instance.Init runs only after all of
        // them.
        yield return StartCoroutine( HeroCommonAnimations.Init( managers ) );
        yield return StartCoroutine( UIManager.Instance.AwakeCoroutine() );
        yield return StartCoroutine( Joystick.Init() );

        MainRoot.Instance.Init();
        
        var interval = DateTime.Now - dateTime;
        
        // Builds a report such as "F|0|U|1|P|<version>|D|42". The version field is "0" when no
        // update was needed, and the last field is the whole seconds since ExtractResources began.
        var sb = new StringBuilder();
        sb.Append("F|");
        sb.Append(FirstEnterGame ? 1 : 0);
        sb.Append("|U|");
        sb.Append(NeedUpdate? 1:0);
        sb.Append("|P|");
        sb.Append(NeedUpdate ? ManifestManager.Instance.VersionStr : "0" );
        sb.Append("|D|");
        sb.Append((int)interval.TotalSeconds);
        SDKManager.Instance.SendAvidlyData( (int)BaseSDKManager.AvidlyFunc.LOADING_ERROR, BaseSDKManager.AvidlyPoint.LOADING_FINISH, sb.ToString());
        
    }

    /// <summary>
    /// Each manager gets its own persistent GameObject, named after the type and parented under the
    /// managers object; the method returns the added component.
    /// </summary>
    T AddManager< T >() where T : Component
    {
        GameObject go = new GameObject( typeof( T ).Name );
        DontDestroyOnLoad( go );
        go.AddComponent< T >();
        go.transform.parent = managers.transform;
        return go.GetComponent< T >();
    }

    void DestroyTempMainCamera()
    {
        if( null != tmpCam ) Destroy( tmpCam.gameObject );
    }

    IEnumerator InitOBB( int index )
    {
        if( Application.platform == RuntimePlatform.Android )
        {
            // Only Android runs the OBB check; on other platforms this step ends at once.
            CoroutineEx coroutine = this.StartCoroutineEx( CheckOBB() );
            yield return coroutine.coroutine;
            coroutine.CheckError();
        }
    }
    
    IEnumerator CheckOBB()
    {
        Info( "Checking if OBB download is required" );
        string file = Application.streamingAssetsPath + "/config.info";
        // The file is read through WWW, so a missing file shows up as a non-empty error.
        WWW www = new WWW( file );
        yield return www;
        if ( String.IsNullOrEmpty( www.error ) )
        {
            Info( "Asset exists, entering game" );
        }
        else
        {
            Info( www.error );
            // Calls the static checkOBB method on the class named by the bundle parameter plus
            // ".U3DActivity".
            var bundleName = ConfigManager.Instance.GetParam( "bundle" );
            var className = bundleName + ".U3DActivity";
            Info( String.Format( "Asset missing, call {0}.{1}", className, javaMethod ) );
            AndroidJavaClass javaClass = new AndroidJavaClass( className );
            javaClass.CallStatic( javaMethod );
            Info( String.Format( "Wait for obb file to be copied into Android/obb/{0}, this activity will restart when obb file is found.", bundleName ) );
            // Yields every frame and never finishes, which holds the chain at this step; the
            // message above says the activity restarts once the OBB file is found.
            while ( true )
            {
                yield return null;
            }
        }
    }

    IEnumerator ExtractResources( int index )
    {
		// Sends "1" or "0" for the first-enter flag.
		SDKManager.Instance.SendAvidlyData( (int)BaseSDKManager.AvidlyFunc.UPDATE, BaseSDKManager.AvidlyPoint.UPDATE_START, FirstEnterGame ? "1" : "0" );
		dateTime = DateTime.Now;
        mExtractRes = new ExtractRes();
        CoroutineEx coroutine = this.StartCoroutineEx( mExtractRes.ExtractResources( MainRoot.Instance.PlatFormName ) );
        yield return coroutine.coroutine;
        coroutine.CheckError();
        
        // Failure is read from the extractor's flag, not only from an exception. The InitException
        // here keeps id 1001, so it stops the chain without an SDK report.
        if ( mExtractRes.extract_error )
        {
            throw new InitException( Locale.Text.init_game_extract_failed );
        }
    }

    IEnumerator UpdateResources( int index )
    {
        mUpdateRes = new UpdateRes();

        CoroutineEx coroutine = this.StartCoroutineEx( mUpdateRes.WWWResourceLoad() );
        // Update runs alongside the load and is stopped as soon as the load coroutine ends, before
        // that coroutine's error is checked.
        Coroutine updateRoutine = StartCoroutine( mUpdateRes.Update() );
        yield return coroutine.coroutine;
        StopCoroutine( updateRoutine );
        coroutine.CheckError();

        // Started without waiting, so the announcement fetch runs on while the later steps go
        // ahead.
        StartCoroutine( WWWHelper.SetAnnouncmentContent() );

        SDKManager.Instance.SendBiEvent( ElmeroBiConfig.GetMotionID( ElmeroBiConfig.MotionID.INSTALLFINISH ), ElmeroBiConfig.channelPoint );
    }

    IEnumerator InitStartScene( int index )
    {
        yield return StartCoroutine( SceneManager.Instance.InitStartScene() );
        // A zero duration switches straight to black before memory is released and the init panel
        // is closed.
        yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black, 0f, null, true);
        // remove mem garbage
        ReleaseMem();
        GameEvent.Fire( GameEvent.CloseInitPanel );
    }

    void ReleaseMem( bool full = false )
    {
        Debug.Log( string.Format( "<color=yellow>Release mem full={0}</color>", full ) );
        Resources.UnloadUnusedAssets();
        GC.Collect();
        // Only a full release also collects generations 0, 1 and 2 in optimized mode; the call in
        // this class uses the default false.
        if( full )
        {
            GC.Collect( 0, GCCollectionMode.Optimized );
            GC.Collect( 1, GCCollectionMode.Optimized );
            GC.Collect( 2, GCCollectionMode.Optimized );
        }
    }

    /// <summary>
    /// Each step receives its position in the registration list.
    /// </summary>
    private delegate IEnumerator Routine( int index );

    /// <summary>
    /// One registered step: its routine, a Locale.Text field name for the status text (or null for
    /// none), and its share of the progress bar.
    /// </summary>
    private class Sequence
    {
        public Routine routine;
        public string status;
        public int weight;
    }

    List< Sequence > mSequences = new List< Sequence >();
    float mTotalWeight;

    void Register( Routine routine, string status = null, int weight = 1 )
    {
        Sequence seq = new Sequence();
        seq.routine = routine;
        seq.status = status;
        seq.weight = weight;
        mSequences.Add( seq );
        mTotalWeight += weight;
        Debug.Log( string.Format( "Register:{0}, Status:{1}, Weight:{2}", routine.Method.Name, status, weight ) );
    }

    void Initialize()
    {
        StartCoroutine( Initializing() );
    }

	
    IEnumerator Initializing()
    {
        int weight = 0;
        bool hasError = false;
        for( int i = 0, imax = mSequences.Count; i < imax; ++i )
        {
            Sequence seq = mSequences[i];
            GameEvent.Fire( GameEvent.InitStatus, StatusText( seq.status ), seq.routine.Method.Name );
            weight += seq.weight;
            // The progress counts a step as done when it starts. For example, the first step
            // reports 1/11, about 0.09.
            GameEvent.Fire( GameEvent.InitProgress, weight / mTotalWeight );
            CoroutineEx coroutine = this.StartCoroutineEx( seq.routine( i ) );
            yield return coroutine.coroutine;
            Debug.Log( string.Format( "Coroutine finished: {0}, {1}/{2}", seq.routine.Method.Name, i + 1, imax ) );
            try
            {
                // This is where a failure of the step is raised, as the catches below expect. The
                // break then skips every later step.
                coroutine.CheckError();
            }
            catch (InitException e)
            {
            	// An InitException's message is shown as the status itself; any other exception
            	// shows the generic error text with its message as the detail.
            	GameEvent.Fire( GameEvent.InitStatus, e.Message, null );
            	
        		if (e.errorID <= 1000) {
        			SendExtractErrorSDK( e.errorID);
        		}
                Debug.LogException(e);
                hasError = true;
                break;
            }
            catch( System.Exception e )
            {
                GameEvent.Fire( GameEvent.InitStatus, Locale.Text.init_game_status_error, e.Message );
                Debug.LogException(e);
                hasError = true;
                break;
            }
            // Waits one frame between steps.
            yield return null;
        }
        Debug.Log( "Finished, Has Error:" + hasError );
    }

    /// <summary>
    /// Looks up a public static field of Locale.Text by name: "init_game_main" returns that field's
    /// string. A null, empty or unknown name returns null.
    /// </summary>
    string StatusText( string status )
    {
        System.Reflection.FieldInfo fieldInfo = null;
        if( ! string.IsNullOrEmpty( status ) )
            fieldInfo = typeof( Locale.Text ).GetField( status, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public );
        return null != fieldInfo ? (string)fieldInfo.GetValue( null ) : null;
    }
    
}
}
