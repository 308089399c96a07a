/*
 * Declares online synchronization hooks: start, end, a send-preparation step, and writing or
 * reading transfer records through packet writers and readers.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Net;

namespace Crossfire
{
    public interface IOnlineSyncTarget
    {
        void startSynchronization();
        void endSynchronization();
        void prepareForSending();
        bool writeTransferRecord( PacketWriter writer );
        bool readTransferRecord( PacketReader reader );
    }
}
