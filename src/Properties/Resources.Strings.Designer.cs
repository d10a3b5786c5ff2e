namespace MinoTia.Security.PolicyEditor.Properties {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to add item
        ///                    { will need to reopen the policy editor }.
        /// </summary>
        internal static string AddItemFailedString {
            get {
                return ResourceManager.GetString("AddItemFailedString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account not found.
        /// </summary>
        internal static string AdGroupNotFoundString {
            get {
                return ResourceManager.GetString("AdGroupNotFoundString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group {0} was not found in given context..
        /// </summary>
        internal static string AdGroupNotFoundStringExplained {
            get {
                return ResourceManager.GetString("AdGroupNotFoundStringExplained", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Already exists a file named &quot;{0}&quot;. The filename specified is different from the original name..
        /// </summary>
        internal static string AlreadyExistsFileNamedMessage {
            get {
                return ResourceManager.GetString("AlreadyExistsFileNamedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sorry, you don&apos;t have access to this tenant and you can&apos;t create roles on it.  Please select another tenant from menu bar..
        /// </summary>
        internal static string AuthorizationStudioNotInTenantMessage {
            get {
                return ResourceManager.GetString("AuthorizationStudioNotInTenantMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure to generate authorization policy.xml?.
        /// </summary>
        internal static string AuthorizationStudioWarningMessage {
            get {
                return ResourceManager.GetString("AuthorizationStudioWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string CancelString {
            get {
                return ResourceManager.GetString("CancelString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clone policy {0}.
        /// </summary>
        internal static string CloneString {
            get {
                return ResourceManager.GetString("CloneString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloning document.
        /// </summary>
        internal static string CloningDocumentString {
            get {
                return ResourceManager.GetString("CloningDocumentString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input string was not in a correct format..
        /// </summary>
        internal static string ConversionExceptionString {
            get {
                return ResourceManager.GetString("ConversionExceptionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new policy.
        /// </summary>
        internal static string CreateNewPolicyString {
            get {
                return ResourceManager.GetString("CreateNewPolicyString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating new document.
        /// </summary>
        internal static string CreatingNewDocumentString {
            get {
                return ResourceManager.GetString("CreatingNewDocumentString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting.
        /// </summary>
        internal static string DeletingString {
            get {
                return ResourceManager.GetString("DeletingString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        internal static string DescriptionString {
            get {
                return ResourceManager.GetString("DescriptionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The directory {0} doesn&apos;t exist..
        /// </summary>
        internal static string DirectoryDoesntExistString {
            get {
                return ResourceManager.GetString("DirectoryDoesntExistString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Policy is being used by other policy or operation Definition.
        ///The following definitions are using the policy {0}:
        ///{1}.
        /// </summary>
        internal static string DocIsBeingUsedString {
            get {
                return ResourceManager.GetString("DocIsBeingUsedString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document already exists.
        /// </summary>
        internal static string DocumentAlreadyExistsString {
            get {
                return ResourceManager.GetString("DocumentAlreadyExistsString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document not found.
        /// </summary>
        internal static string DocumentNotFoundString {
            get {
                return ResourceManager.GetString("DocumentNotFoundString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editing document.
        /// </summary>
        internal static string EditingDocumentString {
            get {
                return ResourceManager.GetString("EditingDocumentString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error deleting document.
        /// </summary>
        internal static string ErrorDeletingDocumentString {
            get {
                return ResourceManager.GetString("ErrorDeletingDocumentString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error in policy. Please verify prefix, token and resource names..
        /// </summary>
        internal static string ErrorInPolicyString {
            get {
                return ResourceManager.GetString("ErrorInPolicyString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error!!.
        /// </summary>
        internal static string ErrorString {
            get {
                return ResourceManager.GetString("ErrorString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error trying to find subscriptions defined in service configuration. Error message : {0}.
        /// </summary>
        internal static string ErrorTryingToFindSubscriptionsString {
            get {
                return ResourceManager.GetString("ErrorTryingToFindSubscriptionsString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation Definition.
        /// </summary>
        internal static string mnuList_OperationDefinitionString {
            get {
                return ResourceManager.GetString("mnuList_OperationDefinitionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the selected focus in authorization policy.xml file..
        /// </summary>
        internal static string mnuList_Properties_EditFileString {
            get {
                return ResourceManager.GetString("mnuList_Properties_EditFileString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Role Definition.
        /// </summary>
        internal static string mnuList_RoleDefinitionString {
            get {
                return ResourceManager.GetString("mnuList_RoleDefinitionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task Definition.
        /// </summary>
        internal static string mnuList_TaskDefinitionString {
            get {
                return ResourceManager.GetString("mnuList_TaskDefinitionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string NameString {
            get {
                return ResourceManager.GetString("NameString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nothing changed.
        /// </summary>
        internal static string NothingChangedString {
            get {
                return ResourceManager.GetString("NothingChangedString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No available operation definition.
        /// </summary>
        internal static string NoOperationDefinitionsString {
            get {
                return ResourceManager.GetString("NoOperationDefinitionsString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No available role definition.
        /// </summary>
        internal static string NoRoleDefinitionsString {
            get {
                return ResourceManager.GetString("NoRoleDefinitionsString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You don&apos;t have the permission required to read the configuration.
        ///Contact the administrator of this computer for more information..
        /// </summary>
        internal static string NoWritePrivilegeString {
            get {
                return ResourceManager.GetString("NoWritePrivilegeString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No available task definition.
        /// </summary>
        internal static string NoTaskDefinitionsString {
            get {
                return ResourceManager.GetString("NoTaskDefinitionsString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string OkString {
            get {
                return ResourceManager.GetString("OkString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Policy Definition.
        /// </summary>
        internal static string PolicyDefinitionString {
            get {
                return ResourceManager.GetString("PolicyDefinitionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open file &quot;{0}&quot;.
        /// </summary>
        internal static string OpenFileString {
            get {
                return ResourceManager.GetString("OpenFileString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print.
        /// </summary>
        internal static string PrintString {
            get {
                return ResourceManager.GetString("PrintString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string SaveString {
            get {
                return ResourceManager.GetString("SaveString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving Document.
        /// </summary>
        internal static string SavingDocumentString {
            get {
                return ResourceManager.GetString("SavingDocumentString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select or type a user account – does not include Role.
        /// </summary>
        internal static string SelectAdGroupDescriptionString {
            get {
                return ResourceManager.GetString("SelectAdGroupDescriptionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add users or group.
        /// </summary>
        internal static string SelectAdGroupTitleString {
            get {
                return ResourceManager.GetString("SelectAdGroupTitleString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select an existing policy definition or an operation definition.
        /// </summary>
        internal static string SelectPolicyDescriptionString {
            get {
                return ResourceManager.GetString("SelectPolicyDescriptionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to retrieve available subscriptions for policy distribution.
        ///Turn the &quot;policy enforcement optional&quot; flag on in order to bypass the policy distribution and continue to use policy editor. .
        /// </summary>
        internal static string TryingToFindAvailableSubscriptionsString {
            get {
                return ResourceManager.GetString("TryingToFindAvailableSubscriptionsString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trying publish policy.
        /// </summary>
        internal static string TryingPublishPolicyString {
            get {
                return ResourceManager.GetString("TryingPublishPolicyString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        internal static string TypeString {
            get {
                return ResourceManager.GetString("TypeString", resourceCulture);
            }
        }
    }
}
