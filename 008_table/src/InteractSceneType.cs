namespace table
{
	    
    /// <summary>
    /// Zero is MAIN, so a scene with no type set reads as the main scene.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"InteractSceneType")]
    public enum InteractSceneType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"INTERACTSCENE_MAIN", Value=0)]
      INTERACTSCENE_MAIN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"INTERACTSCENE_WORLDBOSS", Value=1)]
      INTERACTSCENE_WORLDBOSS = 1
    }
  
}
