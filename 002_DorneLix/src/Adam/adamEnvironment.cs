/*
 * Sums velocities pushed by environment sources into one displacement per frame. Add stores one
 * entry per source object and replaces an earlier entry from the same source. Update adds up
 * entries stamped this frame or the previous one, clears the list and scales the sum by deltaTime.
 * Each source must therefore call Add again before every Update to keep acting.
 */
using UnityEngine;
using System.Collections.Generic;
using SLua;
using DorneLix.Adam;

namespace DorneLix.Adam {

[CustomLuaClass]
public class adamEnvironment : MovementSystem.Component {
    struct Env {
        public object envObject;
        public Vector3 velocity;
        public int frame;
    }

    List<Env>	mEnvs = new List<Env>(2);

    public adamEnvironment() {
    }

    public override void Init() {
        Clear();
    }

    public override void Clear() {
        mEnvs.Clear();
    }

    public override Vector3 Update() {
        var now = Time.frameCount;
        var res = Vector3.zero;
        for (int i=0; i<mEnvs.Count; ++i) {
            var env = mEnvs[i];
            // A gap of at most one frame counts; for example, an entry from frame 100 still
            // applies at frame 101.
            if (Mathf.Abs(now - env.frame) <= 1) {
                res += env.velocity;
            }
        }

        mEnvs.Clear();

        return res * TUpdater.deltaTime;
    }

    public void Add(object envObject, Vector3 velocity) {

        Env env = new Env();
        env.envObject = envObject;
        env.velocity = velocity;
        env.frame = Time.frameCount;

        for (int i=0; i<mEnvs.Count; ++i) {
            var v = mEnvs[i];
            // Object == compares references, so each source instance keeps a single entry.
            if (v.envObject == env.envObject) {
                mEnvs[i] = env;
                return;
            }
        }

        mEnvs.Add(env);
    }
}
} // adam
