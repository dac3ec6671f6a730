// WinForms under Mono keeps one set of open forms for the process, and Dialogs closes every modal
// one: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
