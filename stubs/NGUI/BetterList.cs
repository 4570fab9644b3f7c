// Stand-in for NGUI's BetterList<T>: NGUI's list type, an array (buffer) of which the first size
// items are in use, read through the indexer.
public class BetterList<T>
{
    public T[] buffer;
    public int size;

    public T this[int i]
    {
        get
        {
            if (i < 0 || i >= size) throw new System.IndexOutOfRangeException();
            return buffer[i];
        }
        set
        {
            if (i < 0 || i >= size) throw new System.IndexOutOfRangeException();
            buffer[i] = value;
        }
    }
}
