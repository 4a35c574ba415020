/*
 * Tracks three boolean phase-completion flags and raises a matching event whenever a flag is set
 * to true. Each setter stores the value before checking it, so a handler reading the property sees
 * the new state.
 */
using System;

namespace Restore
{
    public class Phases
    {
        public event EventHandler PhaseOneFinised;
        public event EventHandler PhaseTwoFinised;
        public event EventHandler PhaseThreeFinised;
        private bool phase1, phase2, phase3;

        /// <summary>
        /// Writes the fields directly, so no event fires even when flag is true.
        /// </summary>
        public Phases(bool flag)
        {
            this.phase1 = flag;
            this.phase2 = flag;
            this.phase3 = flag;
        }

        public bool SetPhaseOneFinished
        {
            get { return this.phase1; }
            set 
            {
                this.phase1 = value;
                // Fires on every true assignment, including repeats, while setting false clears
                // silently.
                if (phase1 && PhaseOneFinised != null)
                    PhaseOneFinised(this, new EventArgs());
            }
        }

        public bool SetPhaseTwoFinished
        {
            get { return this.phase2; }
            set {
                this.phase2 = value;
                if (phase2 && PhaseTwoFinised != null)
                    PhaseTwoFinised(this, new EventArgs());
            }
        }

        public bool SetPhaseThreeFinished
        {
            get { return this.phase3; }
            set 
            {
                this.phase3 = value;
                if (phase3 && PhaseThreeFinised != null)
                    PhaseThreeFinised(this, new EventArgs());
            }
        }
    }
}
