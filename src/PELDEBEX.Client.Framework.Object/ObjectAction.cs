namespace PELDEBEX.Client.Framework.Object
{
    // The windows Actions.OPEN_PERFORM opens an object in, by the action's name.
    public enum ObjectAction
    {
        // an e-mail (ViewEmailEventArgs)
        EMAIL_EDITOR,

        // a task (IdEventArgs)
        BULLETIN_BOARD,

        // an opportunity (IdEventArgs)
        DESK,

        // an SMS conversation (IdEventArgs)
        OBJECT_EDITOR,

        // a ticket (IdEventArgs)
        HOTITEM
    }
}
