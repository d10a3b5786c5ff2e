/*
 * Tests starting the editor when the service refuses the caller or is not running. In both cases
 * one message box is shown and answered, and the main window ends disposed.
 */
using System;
using MinoTia.Security.PolicyEditor.Properties;
using Xunit;

public class StartTests : EditorTest
{
    [Fact]
    public void RefusesCallerWhoIsNotSuperUser()
    {
        Service.CallerIsSuperUser = false;

        // Queued before Start because the message appears while the window starts.
        Answer("OK");
        Start();

        Assert.Equal(new[] { Resources.CallerIsNotSuperUserException }, Messages);
        Assert.True(Window.IsDisposed);
    }

    [Fact]
    public void EndsWithConnectionErrorWithoutService()
    {
        StopService();

        Answer("OK");
        Start();

        // Only a non-empty text is checked, since the connection error text is not fixed.
        Assert.NotEmpty(Messages[0]);
        Assert.True(Window.IsDisposed);
    }

    [Fact]
    public void AssignedRolesOfServiceThatDoesNotAnswerFailWithPlainException()
    {
        global::PolicyEditor.PolicyTreeView tree = new global::PolicyEditor.PolicyTreeView();
        StopService();

        // Assert.Throws passes only for exactly Exception, not for a subclass.
        Assert.Throws<Exception>(() => tree.Presenter.GetAssignedRoles());
    }
}
