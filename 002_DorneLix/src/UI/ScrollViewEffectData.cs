/*
 * Plain holder grouping a clip area, shader, shader name and UIRoot.
 */
using UnityEngine;

namespace DorneLix.UI {
public class ScrollViewEffectData {
  public Vector4 mClicpArea;
  public Shader mShader;
  public UIRoot mUiRoot;
  public string mShaderName;
}
}
