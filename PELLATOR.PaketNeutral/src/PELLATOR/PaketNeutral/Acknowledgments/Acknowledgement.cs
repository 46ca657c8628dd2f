/*
 * Holds an acknowledgement as an AckState plus an info text. Both are set once by the constructor
 * and are read-only to other classes through their private setters.
 */
namespace PELLATOR.PaketNeutral.Acknowledgments {
    [ System.Serializable( ) ]
    public class Acknowledgement : IAcknowledgment {
        public Acknowledgement( AckState state, string info ) {
            State = state;
            Info  = info;
        }
        public AckState State {
            get;
            private set;
        }
        public string Info {
            get;
            private set;
        }
    }
}
