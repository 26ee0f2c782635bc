/*
 * Declares a callback delegate that accepts a variable-length argument array.
 */
namespace DorneLix.Util
{
    public delegate void TimerCallBack(params object[] args);
}
