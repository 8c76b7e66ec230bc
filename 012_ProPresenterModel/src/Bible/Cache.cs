using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.Model.Bible
{
    /// <summary>
    /// K is the caller's key and T the value callers see. X is the key stored in the dictionary and
    /// Y the stored form of a value. Pack and Unpack convert between T and Y on every write and
    /// read. GenerateKey must not return null, because Dictionary rejects null keys.
    /// </summary>
    public abstract class Cache<K, T, X, Y>
    {
        #region Members

        #region _cache

        /// <summary>
        /// The dictionary containing the currently stored cache values.
        /// </summary>
        private Dictionary<X, Y> _cache = new Dictionary<X, Y>();

        #endregion

        #endregion

        #region Methods

        #region GenerateKey

        /// <summary>
        /// Generates the internal cache key from the external cache key. This method tells how the
        /// class uses the cache key internally. Implementing classes must define this method.
        /// </summary>
        /// <param name="target">The target external cache key.</param>
        /// <returns>The internal cache key.</returns>
        protected abstract X GenerateKey(K target);

        #endregion

        #region GenerateValue

        /// <summary>
        /// Generates the cached value from the specific supplied key. Implementing classes must
        /// define this method.
        /// </summary>
        /// <param name="target">The target to generate for caching.</param>
        /// <returns>The value to cache.</returns>
        protected abstract T GenerateValue(K target);

        #endregion

        #region Pack

        /// <summary>
        /// Converts the given value and converts it to a storable cachable value. This method's job
        /// is to take the input and convert it to a packaged related type. Usually this method is
        /// just used to carry a class over from K to T.
        /// </summary>
        /// <param name="value">The value to convert to a cachable service value.</param>
        /// <returns>The packed value to cache.</returns>
        protected abstract Y Pack(T value);

        #endregion

        #region Unpack

        /// <summary>
        /// Converts the given packed value from the cache and returns it to how it is intended to
        /// be used by any consumers.
        /// </summary>
        /// <param name="packedValue">The packed value to unpack.</param>
        /// <returns>The unpacked packed value.</returns>
        protected abstract T Unpack(Y packedValue);

        #endregion

        #region GetOrphanedKeys

        /// <summary>
        /// Handles cleanup that may be required by the implementing class and returns a list of
        /// keys and/or their corresponding values to remove from the cache.
        /// </summary>
        /// <param name="Keys">The keys of currently cached values.</param>
        /// <returns>A list of keys to be removed.</returns>
        protected abstract IEnumerable<X> GetOrphanedKeys(IEnumerable<X> Keys);

        #endregion

        #region Get

        /// <summary>
        /// Gets the cached value associated with the given key if one is available or generates a
        /// new value, caches it, and returns it if one is not available.
        /// </summary>
        /// <param name="target">The key of the cached value to get.</param>
        /// <returns>The cached value or generated value.</returns>
        public virtual T Get(K target)
        {
            T value;
            // GenerateValue runs while the lock is held. Each missing key is generated once, but a
            // slow load blocks every other call on this cache. If generating or packing throws,
            // nothing is stored.
            lock(this._cache)
            {
                X internalKey = this.GenerateKey(target);

                Y packedValue = default(Y);

                if (_cache.TryGetValue(internalKey, out packedValue))
                {
                    value = this.Unpack(packedValue);
                }
                else
                {
                    value = this.GenerateValue(target);
                    // The caller gets the generated value itself, not an unpacked copy of what was
                    // stored.
                    _cache[internalKey] = this.Pack(value);
                }
            }

            return value;
        }

        #endregion

        #region TryGet
		/// <summary>
		/// Gets the cached value associated with the given key if one is available.
		/// </summary>
		/// <param name="target">The key of the cached value to get.</param>
		/// <returns>The cached value or generated value.</returns>
		public virtual bool TryGet(K target, out T value)
        {
            // Never generates; a miss returns false with value set to default(T).
            lock (this._cache)
            {
                X internalKey = this.GenerateKey(target);

                Y packedValue = default(Y);

                if (_cache.TryGetValue(internalKey, out packedValue))
                {
                    value = this.Unpack(packedValue);
                    return true;
                }
            }
            value = default(T);

            return(false);
        }

		#endregion

		#region IsCached

		/// <summary>
		/// Determines whether or not the indicated key is cached in the cache.
		/// </summary>
		/// <param name="target">The key to check.</param>
		/// <returns>Whether not the key is cached.</returns>
		public bool IsCached(K target)
        {
            lock (this._cache)
            {
                return _cache.ContainsKey(this.GenerateKey(target));
            }
        }

        #endregion

        #region Set

        /// <summary>
        /// Sets the cached value associated with the given key.
        /// </summary>
        /// <param name="target">The key of the cached value to set.</param>
        /// <param name="value">The value to cache.</param>
        public void Set(K target, T value)
        {
            lock (this._cache)
            {
                // Overwrites any entry already stored under the same key.
                this._cache[this.GenerateKey(target)] = this.Pack(value);
            }
        }

        #endregion

        #region Clear

        /// <summary>
        /// Clears the cache.
        /// </summary>
        public void Clear()
        {
            lock (this._cache)
            {
                this._cache.Clear();
            }
        }

        #endregion

        #region RemoveOrphanedKeys

        /// <summary>
        /// Removes any orphaned keys that the implementing class defines.
        /// </summary>
        private void RemoveOrphanedKeys()
        {
            lock (this._cache)
            {
                var orphanedKeys = this.GetOrphanedKeys(this._cache.Keys.ToArray());
                foreach (var orphanedKey in orphanedKeys)
                {
                    this._cache.Remove(orphanedKey);
                }
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Uses the caller's key and value as stored, with no conversion.
    /// </summary>
    public abstract class Cache<K, T> : Cache<K, T, K, T>
    {

        #region Methods

        #region GenerateKey

        /// <summary>
        /// Generates the internal cache key from the external cache key. This method tells how the
        /// class uses the cache key internally. Implementing classes must define this method.
        /// </summary>
        /// <param name="target">The target external cache key.</param>
        /// <returns>The internal cache key.</returns>
        protected override K GenerateKey(K target)
        {
            return target;
        }

        #endregion

        #region Pack

        /// <summary>
        /// Packs does conversion and possibly lookup for a given external value into an internal
        /// cached value. For performance, the base implementation does no conversion, returning
        /// the internal cached value unchanged. Implementing classes can override this and perform
        /// additional logic if needed.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>The converted value.</returns>
        protected override T Pack(T value)
        {
            return value;
        }

        #endregion

        #region Unpack

        /// <summary>
        /// Unpacks does conversion and possibly lookup for a given internal cached value into an
        /// external value for consumers. For performance, the base implementation does no
        /// conversion, returning the external value unchanged. Implementing classes can override
        /// this and perform additional logic if needed.
        /// </summary>
        /// <param name="packedValue">The value to convert.</param>
        /// <returns>The converted value.</returns>
        protected override T Unpack(T packedValue)
        {
            return packedValue;
        }

        #endregion

        #region GetOrphanedKeys

        /// <summary>
        /// The base implementation of the orphaned key remover simply returns whatever keys are
        /// passed in. Implementing classes can override this and determine which keys need to be
        /// removed.
        /// </summary>
        protected override IEnumerable<K> GetOrphanedKeys(IEnumerable<K> Keys)
        {
            // Returning every key marks the whole cache as orphaned; subclasses narrow this.
            return Keys;
        }

        #endregion

        #endregion
    }
}
