/*
 * Byte reader with a movable position: peek or read single bytes, read strings of a given length,
 * seek, and check length and end of data.
 */
using haxe.lang;

namespace serialization.stream {
    public interface IInflateStream : IHxObject {

        int getPos();

        void seekTo( int pos);

        int peekByte();

        int readByte();

        string readString( int len);

        int getLength();

        bool eof();

        void dispose();
    }

}
