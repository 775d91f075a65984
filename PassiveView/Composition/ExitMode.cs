using System;

namespace PassiveView.Composition
{
    public enum ExitMode
    {
        APPLY,
        Cancel,
        Canceled,
        CreatePreview,
        Discard,
        EXIT_ON_OK,
        Exit,
        ExitOnly,
        HasData,
        Normal,
        SaveAndUpdate,
        SaveUpdate,
        Saved
    }
}
