/*
 * Base class that builds products from templates stored by key. Templates are registered with Add
 * or by setting Templates; a subclass supplies the Create overload that turns one template into a
 * product.
 */
using System.Collections.Generic;

namespace Velnelia
{
    public abstract class TemplateBasedFactory<TProduct, TKey, TTemplate>
    {
        #region Methods

        public TProduct Create(TKey key)
        {
            // A key that was never added makes the dictionary indexer throw KeyNotFoundException.
            TTemplate template = this.templates[key];
            return Create(template);
        }

        protected abstract TProduct Create(TTemplate template);

        #endregion Methods

        #region Properties

        public Dictionary<TKey, TTemplate> Templates
        {
            get { return templates; }
            // Setting this replaces the whole dictionary that Add and Create use.
            set { templates = value; }
        }

        #endregion Properties

        #region Fields

        private Dictionary<TKey, TTemplate> templates
            = new Dictionary<TKey, TTemplate>();

        #endregion Fields

        public void Add(TKey key, TTemplate template)
        {
            // Adding a key that is already present throws ArgumentException.
            templates.Add(key, template);
        }
    }
}
