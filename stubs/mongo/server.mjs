// Stand-in for the MongoDB server: an in-memory server that speaks MongoDB's wire protocol
// (CongoDB, from the npm package @push.rocks/smartmongo), on 127.0.0.1:27017.
import { CongoServer } from '@push.rocks/smartmongo/dist_ts/congodb/index.js';

const server = new CongoServer({ port: 27017, host: '127.0.0.1' });
await server.start();
console.log('stand-in MongoDB server listening on 127.0.0.1:27017');

// Stop cleanly when the run script ends this process
process.on('SIGTERM', async () => {
    await server.stop();
    process.exit(0);
});
