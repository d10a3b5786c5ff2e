using MinoTia.Security.PolicyEditor.Properties;

namespace MinoTia.Security.PolicyEditor.Forms
{
    /// <summary>
    /// Asks for the name and description of a new operation, which holds no other definitions.
    /// </summary>
    public class OperationDefinitionForm : RoleDefinitionForm
    {
        public OperationDefinitionForm()
            : base(DefinitionType.Operation, DefinitionType.None)
        {
            this.Text = Resources.NewOperationDefinition;
        }

        public string OperationName
        {
            get { return RoleName; }
        }

        public string OperationDescription
        {
            get { return RoleDescription; }
        }
    }
}
