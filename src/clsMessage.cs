/*
 * Shows modal Windows Forms message boxes through static helpers that forward to MessageBox.Show.
 * Each msg family takes the title first and the text second, then swaps them into Show's
 * text-then-caption order. Its overloads add an icon and then a default button, and the returned
 * DialogResult tells the caller which button closed the box. Most of the fixed-text helpers at the
 * top call these overloads with an empty title, so call sites get the same wording without passing
 * strings.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// Holds no state: every member opens a modal box and blocks the calling thread until the user
/// closes it.
/// </summary>
public static class clsMessage
{
    //Show
    public static void show(string msg)
    {
        // The DialogResult is dropped because OK is the only button, and no icon is passed.
        msgOk("", msg);
    }

    public static void recordSaved()
    {
        // In WinForms, Asterisk has the same value as Information, so save and delete notices get
        // the information icon.
        msgOk("", "Kayıt Yapıldı...!", System.Windows.Forms.MessageBoxIcon.Asterisk);
    }

    public static void recordDeleted()
    {
        msgOk("", "Kayıt Silindi...!", System.Windows.Forms.MessageBoxIcon.Asterisk);
    }

    public static DialogResult doYouWantToDelete()
    {
        // Button2 makes No the default, so pressing Enter declines rather than confirms. A caller
        // should delete only when the result equals DialogResult.Yes.
        return msgYesNo("", "Silmek istediğinizden emin misiniz ?", System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button2);
    }

    public static void exceptionMsg(Exception ex)
    {
        // Only ex.Message is shown, with no title or icon, so the stack trace and inner exceptions
        // stay hidden. A null ex throws NullReferenceException on this line.
        System.Windows.Forms.MessageBox.Show(ex.Message);
    }
    //2 Param
    public static DialogResult msgAbortRetryIgnore(string title, string msg)
    {
        // The title parameter goes to Show's second (caption) argument, so swapping the two
        // strings at a call site puts the message in the title bar.
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore);
    }

    public static DialogResult msgOk(string title, string msg)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.OK);
    }

    public static DialogResult msgOkCancel(string title, string msg)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.OKCancel);
    }

    public static DialogResult msgRetryCancel(string title, string msg)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.RetryCancel);
    }

    public static DialogResult msgYesNo(string title, string msg)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.YesNo);
    }

    public static DialogResult msgYesNoCancel(string title, string msg)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.YesNoCancel);
    }
    //3 Param
    public static DialogResult msgAbortRetryIgnore(string title, string msg, MessageBoxIcon messageBoxIcon)
    {
        // These overloads add a MessageBoxIcon, while the first button stays the default, as in
        // the two-argument forms.
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore, messageBoxIcon);
    }

    public static DialogResult msgOk(string title, string msg, MessageBoxIcon messageBoxIcon)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.OK, messageBoxIcon);
    }

    public static DialogResult msgOkCancel(string title, string msg, MessageBoxIcon messageBoxIcon)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.OKCancel, messageBoxIcon);
    }

    public static DialogResult msgRetryCancel(string title, string msg, MessageBoxIcon messageBoxIcon)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.RetryCancel, messageBoxIcon);
    }

    public static DialogResult msgYesNo(string title, string msg, MessageBoxIcon messageBoxIcon)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.YesNo, messageBoxIcon);
    }

    public static DialogResult msgYesNoCancel(string title, string msg, MessageBoxIcon messageBoxIcon)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.YesNoCancel, messageBoxIcon);
    }
    //4 Param
    public static DialogResult msgAbortRetryIgnore(string title, string msg, MessageBoxIcon messageBoxIcon, MessageBoxDefaultButton messageBoxDefaultButton)
    {
        // These overloads also set the default button, the one Enter activates. For example,
        // Button2 with YesNo makes No the default, which doYouWantToDelete relies on.
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore, messageBoxIcon, messageBoxDefaultButton);
    }

    public static DialogResult msgOk(string title, string msg, MessageBoxIcon messageBoxIcon, MessageBoxDefaultButton messageBoxDefaultButton)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.OK,messageBoxIcon, messageBoxDefaultButton);
    }

    public static DialogResult msgOkCancel(string title, string msg, MessageBoxIcon messageBoxIcon, MessageBoxDefaultButton messageBoxDefaultButton)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.OKCancel, messageBoxIcon, messageBoxDefaultButton);
    }

    public static DialogResult msgRetryCancel(string title, string msg, MessageBoxIcon messageBoxIcon, MessageBoxDefaultButton messageBoxDefaultButton)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.RetryCancel, messageBoxIcon, messageBoxDefaultButton);
    }

    public static DialogResult msgYesNo(string title, string msg, MessageBoxIcon messageBoxIcon, MessageBoxDefaultButton messageBoxDefaultButton)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.YesNo, messageBoxIcon, messageBoxDefaultButton);
    }

    public static DialogResult msgYesNoCancel(string title, string msg, MessageBoxIcon messageBoxIcon, MessageBoxDefaultButton messageBoxDefaultButton)
    {
        return System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.YesNoCancel, messageBoxIcon, messageBoxDefaultButton);
    }
}
