/*
 * Tracks prefab load and instance spawn requests, and creates interact scene adapters. An Asset
 * pairs one prefab load request with a queue of spawn requests. Once the load request is ready,
 * spawns go through a SpawnPool, either all at once or throttled to one per interval. Callers
 * learn of a spawn through each request's ready flag and callback, and of cancellation through its
 * cancel flag. AdapterUtility maps a scene type to its adapter.
 */
using UnityEngine;
using DorneLix.Interact;
using proto;
using table;
namespace DorneLix.Interact.Utilities
{

    /// <summary>
    /// Shared between the requester and the Asset: the Asset sets ready before invoking callback,
    /// and Dispose sets cancel on requests not yet served.
    /// </summary>
    public class Request
    {
        public bool ready;
        public bool cancel;
        public string prefab;
        public Callback callback;
        public delegate void Callback(GameObject go);
    }

    /// <summary>
    /// Asset class hold a asset's request queue.
    /// </summary>

    public class Asset
    {
        private Request mLoadRequest;      // request to load prefab
        private RequestQueue mSpawnQueue;     // sub requests to spawn instance

        public Asset(Request loadRequest)
        {
            mLoadRequest = loadRequest;
            mSpawnQueue = new RequestQueue();
        }

        public string prefab
        {
            get { return mLoadRequest.prefab; }
        }

        public RequestQueue spawnQueue
        {
            get { return mSpawnQueue; }
        }

        public void AddRequest(Request req)
        {
            mSpawnQueue.requests.Enqueue(req);
        }

        /// <summary>
        /// Does nothing until the prefab load is ready. Then it spawns every non-cancelled request
        /// in queue order and resets relaxFrames, so the next throttled Update spawns without
        /// waiting.
        /// </summary>
        public void ProcessAllRequests(PathologicalGames.SpawnPool pool)
        {
            if (mLoadRequest.ready)
            {
                while (mSpawnQueue.requests.Count > 0)
                {
                    Request req = mSpawnQueue.requests.Dequeue();
                    if (!req.cancel)
                    {
                        Transform trans = pool.Spawn(prefab);
                        req.ready = true;
                        req.callback(trans.gameObject);
                    }
                }

                mSpawnQueue.relaxFrames = 0;
            }
        }

        /// <summary>
        /// Cancels the load request only if it has not finished, and cancels every queued spawn
        /// request, so holders of those requests can see they will not be served.
        /// </summary>
        public void Dispose()
        {
            if (!mLoadRequest.ready)
                mLoadRequest.cancel = true;

            while (mSpawnQueue.requests.Count > 0)
                mSpawnQueue.requests.Dequeue().cancel = true;

            mSpawnQueue.Clear();
        }
        /// <summary>
        /// Throttles spawning: relaxFrames counts down once per call. When it goes negative,
        /// cancelled requests at the head are dropped, one non-cancelled request is spawned, and
        /// the counter restarts at ModelAssetManager.spawnRelaxFrames. With that value at 2 and a
        /// fresh queue, spawns happen on calls 1, 4, 7 and so on.
        /// </summary>
        public void Update(PathologicalGames.SpawnPool pool)
        {
            if (mLoadRequest.ready && mSpawnQueue.requests.Count > 0)
            {
                if (--mSpawnQueue.relaxFrames >= 0)
                    return;

                mSpawnQueue.relaxFrames = ModelAssetManager.spawnRelaxFrames;

                while (mSpawnQueue.requests.Count > 0)
                {
                    Request req = mSpawnQueue.requests.Dequeue();
                    if (!req.cancel)
                    {
                        Transform trans = pool.Spawn(prefab);
                        req.ready = true;
                        req.callback(trans.gameObject);
                        break;
                    }
                }
            }
        }
    }

    public class RequestQueue
    {
        /// <summary>
        /// Countdown that Asset.Update uses between spawns.
        /// </summary>
        public int relaxFrames = 0;
        public System.Collections.Generic.Queue<Request> requests = new System.Collections.Generic.Queue<Request>();

        public RequestQueue()
        {

        }

        public void Clear()
        {
            relaxFrames = 0;
            requests.Clear();
        }
    }

    public static class AdapterUtility
    {
        /// <summary>
        /// CommonMain needs no arguments. WorldBoss needs p[0] to be the activity-open message and
        /// returns null with a logged error when p is null or empty. Any other type returns null.
        /// </summary>
        public static InteractAdapter Creat(InteractSceneType type, params object[] p)
        {
            switch (type)
            {
                case InteractSceneType.CommonMain:
                    return new CommonMain();
                case InteractSceneType.WorldBoss:
                    if (p == null || p.Length <= 0)
                    {
                        Debug.LogError("WorldBoss Scene need ActivityOpen SC message");
                        return null;
                    }
                    return new WorldBoss((MSG_SC_ActivityOpen)p[0]);
            }
            return null;
        }
    }
}
