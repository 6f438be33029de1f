// Stand-in for Unity's navigation agent (straight-line walking) and audio mixer (exposed float parameters).
using System.Collections.Generic;

namespace UnityEngine.AI
{
    public class NavMeshAgent : MonoBehaviour
    {
        public float speed = 3.5f;
        public float stoppingDistance;
        public bool updatePosition = true;
        /// <summary>
        /// Never read here: the agent does not turn, unlike Unity's agent, which rotates toward its
        /// movement while this is set.
        /// </summary>
        public bool updateRotation = true;
        public bool isStopped;
        Vector3 target;
        bool hasTarget;

        public Vector3 destination { get { return target; } set { SetDestination(value); } }
        public bool SetDestination(Vector3 point) { target = point; hasTarget = true; return true; }
        public float remainingDistance { get { return hasTarget ? Vector3.Distance(Flat(transform.position), Flat(target)) : 0f; } }
        public Vector3 desiredVelocity
        {
            get
            {
                if (!hasTarget || isStopped || remainingDistance <= stoppingDistance) return Vector3.zero;
                return (Flat(target) - Flat(transform.position)).normalized * speed;
            }
        }

        static Vector3 Flat(Vector3 v) { return new Vector3(v.x, 0, v.z); }

        void Update()
        {
            if (!updatePosition) return;
            // Full speed from the first frame, with no acceleration as in Unity.
            Vector3 step = desiredVelocity * Time.deltaTime;
            if (step.magnitude > remainingDistance) step = step.normalized * remainingDistance;
            transform.position = transform.position + step;
        }
    }

    public struct NavMeshHit
    {
        public Vector3 position;
    }

    public static class NavMesh
    {
        public const int AllAreas = -1;
        /// <summary>Every point is on the mesh: the answer is the point itself.</summary>
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition };
            return true;
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        Dictionary<string, float> exposed = new Dictionary<string, float>();
        public AudioMixer(params string[] exposedParameters) { foreach (string p in exposedParameters) exposed[p] = 0f; }
        public bool SetFloat(string name, float value) { if (!exposed.ContainsKey(name)) return false; exposed[name] = value; return true; }
        public bool GetFloat(string name, out float value) { return exposed.TryGetValue(name, out value); }
    }
}
