// The tests open windows on one X display and start servers on fixed ports: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
