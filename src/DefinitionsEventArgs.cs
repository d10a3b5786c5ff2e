/*
 * Carries a snapshot of policy definitions to event handlers: the full definition list, the
 * definitions added and deleted, the entity types added and deleted, and the current definition
 * with a flag saying whether it was modified. Every value is set once in a constructor and exposed
 * through read-only properties, so handlers can read the values but not reassign them.
 */
using System;
using System.Collections.Generic;

using MinoTia.Security.Authorization.PolicyAdministrationPoint;
namespace MinoTia.Security.PolicyEditor
{
    public class DefinitionsEventArgs : EventArgs
    {
        private readonly List<DefinitionBase> _list = null;
        private readonly List<DefinitionBase> _listNew = null;
        private readonly List<DefinitionBase> _listDeleted = null;
        private readonly List<EntityType> _listNewEntityTypes = null;
        private readonly List<EntityType> _listDeletedEntityTypes = null;

        private readonly DefinitionBase _def = null;
        private readonly bool _isDefModified;

        /// <summary>
        /// Yields empty definition lists and no modification, but leaves CurrentDefinition and both
        /// entity-type lists null, so handlers must null-check those.
        /// </summary>
        public DefinitionsEventArgs()
        {
            _list = new List<DefinitionBase>();
            _listNew = new List<DefinitionBase>();
            _listDeleted = new List<DefinitionBase>();
            _isDefModified = false;

        }

        /// <summary>
        /// Stores the passed list references as they are, so later changes the caller makes to
        /// those lists show through the properties; any argument may be null.
        /// </summary>
        public DefinitionsEventArgs(DefinitionBase currentDefinition, bool isDefinitionModified, List<DefinitionBase> definitions, List<DefinitionBase> newDefinitions, List<DefinitionBase> deletedDefinitions, List<EntityType> newEntityTypes, List<EntityType> deletedEntityTypes)
        {
            _def = currentDefinition;
            _isDefModified = isDefinitionModified;
            _list = definitions;
            _listNew = newDefinitions;
            _listDeleted = deletedDefinitions;
            _listNewEntityTypes = newEntityTypes;
            _listDeletedEntityTypes = deletedEntityTypes;
        }

        public List<DefinitionBase> Definitions
        {
            get { return _list; }
        }

        public DefinitionBase CurrentDefinition
        {
            get { return _def; }
        }

        public List<DefinitionBase> NewDefinitions
        {
            get { return _listNew; }
        }

        public List<DefinitionBase> DeletedDefinitions
        {
            get { return _listDeleted; }
        }

        public List<EntityType> NewEntityTypes
        {
            get { return _listNewEntityTypes; }
        }

        public List<EntityType> DeletedEntityTypes
        {
            get { return _listDeletedEntityTypes; }
        }

        public bool IsDefinitionModified
        {
            get { return _isDefModified; }
        }

    }
}
