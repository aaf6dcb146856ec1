// STAND-IN for the remote servers: see StandIn.cs.
ApiStandIn.StandIn.Build(args).Run();
