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
        Exit,
        ExitOnly,
        Normal,
        // The forms set the exit with their input kept under these names, and the binder, the
        // supervisor and the presenters read it as APPLY, HasData and EXIT_ON_OK: one value.
        HasData = APPLY,
        EXIT_ON_OK = APPLY,
        SaveAndUpdate = APPLY,
        SaveUpdate = APPLY,
        Saved = APPLY
    }
}
