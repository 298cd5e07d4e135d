// Stand-in for the Unity engine: its player loop. Runs the scripts' Start, FixedUpdate, Update and
// coroutines every frame, and the scripts' await continuations between frames.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class Engine
    {
        private class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
        }

        /// <summary>Runs posted continuations on the frame loop's thread, between frames.</summary>
        private sealed class FrameContext : SynchronizationContext
        {
            private readonly ConcurrentQueue<(SendOrPostCallback, object)> posts = new ConcurrentQueue<(SendOrPostCallback, object)>();

            public override void Post(SendOrPostCallback d, object state) => posts.Enqueue((d, state));

            public override SynchronizationContext CreateCopy() => this;

            public void Drain()
            {
                while (posts.TryDequeue(out var post))
                {
                    try
                    {
                        post.Item1(post.Item2);
                    }
                    catch (Exception e)
                    {
                        Debug.LogError(e);
                    }
                }
            }
        }

        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        private static FrameContext context = new FrameContext();

        /// <summary>Set by Application.Quit: the frame loop ends.</summary>
        public static bool HasQuit { get; private set; }

        internal static void Register(MonoBehaviour behaviour) => behaviours.Add(behaviour);

        internal static void Unregister(MonoBehaviour behaviour) => behaviours.Remove(behaviour);

        internal static void Quit() => HasQuit = true;

        /// <summary>
        /// Forgets every object, coroutine and pending continuation, as a fresh start of the program.
        /// </summary>
        public static void Reset()
        {
            behaviours.Clear();
            routines.Clear();
            context = new FrameContext();
            HasQuit = false;
        }

        /// <summary>Runs frames of Time.fixedDeltaTime in real time for that long, or until Quit.</summary>
        public static void Run(double seconds)
        {
            var clock = Stopwatch.StartNew();
            for (var frame = 1; !HasQuit; frame++)
            {
                Step();
                var ahead = frame * Time.fixedDeltaTime - clock.Elapsed.TotalSeconds;
                if (ahead > 0)
                    Thread.Sleep(TimeSpan.FromSeconds(ahead));
                if (frame * Time.fixedDeltaTime >= seconds)
                    break;
            }
        }

        /// <summary>One frame: Start, FixedUpdate, fixed-step coroutines, Update, other coroutines, then continuations.</summary>
        public static void Step()
        {
            SynchronizationContext.SetSynchronizationContext(context);
            foreach (var behaviour in behaviours.ToArray())
            {
                if (behaviour.isActiveAndEnabled && !behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            }
            // Each Step runs FixedUpdate exactly once before Update, and Run spaces steps by
            // Time.fixedDeltaTime; Unity runs Update once per rendered frame and FixedUpdate zero
            // or more times to catch up.
            CallStarted("FixedUpdate");
            Resume(true);
            CallStarted("Update");
            Resume(false);
            context.Drain();
        }

        private static void CallStarted(string method)
        {
            foreach (var behaviour in behaviours.ToArray())
                if (behaviour.started && behaviour.isActiveAndEnabled)
                    Call(behaviour, method);
        }

        internal static void Call(MonoBehaviour behaviour, string name)
        {
            var key = (behaviour.GetType(), name);
            if (!methods.TryGetValue(key, out var method))
            {
                for (var type = key.Item1; method == null && type != typeof(MonoBehaviour); type = type.BaseType)
                    method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                methods[key] = method;
            }
            try
            {
                // A Start declared as IEnumerator is invoked here and its iterator dropped, so its
                // body never runs, unlike Unity, which starts it as a coroutine.
                method?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator steps)
        {
            var routine = new Routine { owner = owner, steps = steps };
            if (Advance(routine))
                routines.Add(routine);
        }

        internal static void StopCoroutines(MonoBehaviour owner) => routines.RemoveAll(routine => routine.owner == owner);

        /// <summary>Resumes the coroutines that wait for a fixed step, or the others.</summary>
        private static void Resume(bool fixedStep)
        {
            foreach (var routine in routines.ToArray())
            {
                // Any yielded value other than WaitForFixedUpdate, a nested IEnumerator included,
                // only resumes on the next frame after Update, unlike Unity, which waits for the
                // nested coroutine or timed wait to finish.
                if ((routine.steps.Current is WaitForFixedUpdate) != fixedStep)
                    continue;
                // A coroutine stops with its object's deactivation, as in the engine.
                if (!routine.owner.gameObject.activeInHierarchy || !Advance(routine))
                    routines.Remove(routine);
            }
        }

        private static bool Advance(Routine routine)
        {
            try
            {
                return routine.steps.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogError(e);
                return false;
            }
        }
    }
}
