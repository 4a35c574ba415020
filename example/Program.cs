/*
 * Prints each command-line argument next to the id Util.RegisterWindowMessage gives for it, then
 * drives a Phases instance through its three finish flags.
 */
using System;

namespace Restore
{
    public class Program
    {
        public static void Main(string[] args)
        {
            foreach (string name in args)
                Console.WriteLine(name + " " + Util.RegisterWindowMessage(name));
            var phases = new Phases(false);
            phases.PhaseOneFinised += (s, e) => Console.WriteLine("Phase one finished");
            phases.PhaseTwoFinised += (s, e) => Console.WriteLine("Phase two finished");
            phases.PhaseThreeFinised += (s, e) => Console.WriteLine("Phase three finished");
            // Handlers are attached before any flag is set, so each true assignment below can
            // reach its console message.
            phases.SetPhaseOneFinished = true;
            phases.SetPhaseTwoFinished = true;
            phases.SetPhaseThreeFinished = true;
        }
    }
}
