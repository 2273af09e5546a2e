/*
 * Key material for one peer. It holds this side's key string together with a secret key and IV
 * derived from it, plus the receiver's key string, secret key and IV, which callers assign
 * directly.
 */
using net.jalvotor.utils;
using System;

namespace net.jalvotor.device
{
    [Serializable]
    public class Keys
    {
        private string myKey;
        private string receiverKey;
        private byte[] mySecretKey;
        private byte[] receiverSecretKey;
        private byte[] mySecretKeyIV;
        private byte[] receiverSecretKeyIV;

        public string MyKey
        {
            get
            {
                return this.myKey;
            }
            set
            {
                this.myKey = value;
                // Setting MyKey recomputes the secret key first, then the IV from that new key.
                // MySecretKey and MySecretKeyIV have no setters, so they change only through
                // MyKey.
                this.mySecretKey = EncryptTools.SecretKey(this.myKey);
                this.mySecretKeyIV = EncryptTools.SecretKeyIV(this.mySecretKey);
            }
        }
        public string ReceiverKey
        {
            get
            {
                return this.receiverKey;
            }
            set
            {
                // Unlike MyKey, this does not derive anything; the receiver's secret key and IV
                // must be set on their own.
                this.receiverKey = value;
            }
        }
        public byte[] MySecretKey
        {
            get
            {
                return this.mySecretKey;
            }
        }
        public byte[] ReceiverSecretKey
        {
            get
            {
                return this.receiverSecretKey;
            }
            set
            {
                this.receiverSecretKey = value;
            }
        }
        
        public byte[] MySecretKeyIV
        {
            get
            {
                return this.mySecretKeyIV;
            }
        }
        public byte[] ReceiverSecretKeyIV
        {
            get
            {
                return this.receiverSecretKeyIV;
            }
            set
            {
                this.receiverSecretKeyIV = value;
            }
        }
    }
}
