/*
 * Holds one queued animation event with a float time; id and frame start at -1, flags at 0, data
 * null.
 */
namespace controller {
    public struct QueuedAnimationEvent {
        public QueuedAnimationEvent(double time) {
            // The double is narrowed to float, so it may lose precision.
            this.time = ((float) (time) );
            this.id = -1;
            this.frame = -1;
            this.flags = 0;
            this.data = null;
        }

        public float time;

        public int id;

        public int frame;

        public int flags;

        public object data;
    }
}
