/*
 * Tells the main interaction scene, 0, from the world boss scene, 1, and gives each of the two
 * values four further names.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"InteractSceneType")]
    public enum InteractSceneType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"INTERACTSCENE_MAIN", Value=0)]
      INTERACTSCENE_MAIN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"INTERACTSCENE_WORLDBOSS", Value=1)]
      INTERACTSCENE_WORLDBOSS = 1,
      // The names the client (002) reads: each is set to the member it stands for
      NORMAL = INTERACTSCENE_MAIN,
      /// <summary>
      /// Since all four names for 0 equal INTERACTSCENE_MAIN, a switch may use only one of them as
      /// a case label.
      /// </summary>
      Main = INTERACTSCENE_MAIN,
      CommonMain = INTERACTSCENE_MAIN,
      ENTER_FIRST_CLASS_SCENES = INTERACTSCENE_MAIN,
      WORLD_BOSS = INTERACTSCENE_WORLDBOSS,
      WorldBoss = INTERACTSCENE_WORLDBOSS,
      WLRD_BOSS = INTERACTSCENE_WORLDBOSS,
      kBoss = INTERACTSCENE_WORLDBOSS
    }
  
}
