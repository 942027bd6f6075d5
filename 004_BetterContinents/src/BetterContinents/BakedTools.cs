/*
 * Thin adapters that forward reconcile and client-tool calls to the static BakedReconcile,
 * BakedClient and BakedKinds helpers. Preview runs only the gather and plan steps and reports the
 * plan's summary through say instead of applying it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BetterContinents
{
    internal sealed class BakedReconciler : IBakeReconcile
    {
        public IEnumerator Run(BakedLayer old, LayerChange change, Action<string> say) =>
            BakedReconcile.Reconcile(old, change.Layer, say, false);

        /// <summary>
        /// Gathers what a change from <paramref name="old"/> to <paramref name="next"/> would touch
        /// and tells what the live pieces would do, without doing it.
        /// </summary>
        public IEnumerator Preview(BakedLayer old, BakedLayer next, Action<string> say)
        {
            ReconcileInput input = null;
            // Gather hands back its result through the callback, so input stays null until that
            // runs; each step it yields is passed on to the caller.
            IEnumerator gathering = BakedReconcile.Gather(old, next, made => input = made);
            while (gathering.MoveNext()) yield return gathering.Current;
            // If Gather finished without calling back, nothing is planned or reported.
            if (input == null) yield break;

            ReconcilePlan plan = BakedReconcile.Plan(input);
            say("The live pieces would follow: " + plan.Summary() + ".");
        }
    }

    internal sealed class BakedClientTools : IBakeClientTools
    {
        public string Unavailable => null;

        public void Stats(Action<string> say) => BakedClient.Stats(say);

        public void Hide() => BakedClient.Hide();

        public void Show() => BakedClient.Show();

        public IReadOnlyList<string> MissingKinds() => BakedKinds.Missing;
    }
}
