using UnityEngine;

namespace PathologicalGames
{
  /// <summary>
  /// Event definition for when a TargetTracker has new targets.
  /// </summary>
  /// <param name="source">The TargetTracker</param>
  public delegate void OnTargetsChangedDelegate(TargetTracker source);

  /// <summary>
  /// Event definition to be called after TargetTracker sorts its targets.
  /// </summary>
  /// <param name="source">The TargetTracker</param>
  /// <param name="targets">The sorted targets list.</param>
  public delegate void OnPostSortDelegate(TargetTracker source, TargetList targets);

  /// <summary>
  /// Event definition for when a TargetTracker discovers a new target.
  /// </summary>
  /// <param name="source">The TargetTracker</param>
  /// <param name="target">The target found</param>
  public delegate bool OnNewDetectedDelegate(TargetTracker source, Target target);

  /// <summary>
  /// Defines levels of debug output from the Targeting System.
  /// </summary>
  public enum DEBUG_LEVELS
  {
    /// <summary>
    /// Ordered from no output up to the most detail. Code that compares these levels by their order
    /// relies on Off being lowest and High highest.
    /// </summary>
    Off,
    Normal,
    High
  }
}
