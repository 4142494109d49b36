/*
 * Lets a page react once an ad has been received.
 */
namespace MeiNvTu
{
    public interface IADClickablePage
    {
        void OnADReceived();
    }
}
