/*
 * The three events of _DTX4OLEEvents the other half of the sink helper lacks: ObjectRightClicked,
 * TextFrameActivated and TextFrameDeactivated, with their delegate fields, written like the rest.
 */
namespace Tx4oleLib
{
    public sealed partial class _DTX4OLEEvents_SinkHelper
    {
        public _DTX4OLEEvents_ObjectRightClickedEventHandler m_ObjectRightClickedDelegate = null;
        public _DTX4OLEEvents_TextFrameActivatedEventHandler m_TextFrameActivatedDelegate = null;
        public _DTX4OLEEvents_TextFrameDeactivatedEventHandler m_TextFrameDeactivatedDelegate = null;

        public void ObjectRightClicked(short a)
        {
            if (m_ObjectRightClickedDelegate != null)
            {
                m_ObjectRightClickedDelegate.Invoke(a);
                return;
            }
        }

        public void TextFrameActivated(short a)
        {
            if (m_TextFrameActivatedDelegate != null)
            {
                m_TextFrameActivatedDelegate.Invoke(a);
                return;
            }
        }

        public void TextFrameDeactivated(short a)
        {
            if (m_TextFrameDeactivatedDelegate != null)
            {
                m_TextFrameDeactivatedDelegate.Invoke(a);
                return;
            }
        }
    }
}
